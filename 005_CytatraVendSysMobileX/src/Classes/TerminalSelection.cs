namespace Cytatra.VendSysMobileX.Classes
{
    /// <summary>
    /// A terminal chosen on InvTransferPage; the page keeps the list of them and reads nothing of
    /// them yet.
    /// </summary>
    public class TerminalSelection
    {
    }
}
