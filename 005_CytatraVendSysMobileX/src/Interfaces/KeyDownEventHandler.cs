/*
 * Delegate type for key down events, carrying the sender and KeyDownEventArgs.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public delegate void KeyDownEventHandler(object sender, KeyDownEventArgs e);
}
