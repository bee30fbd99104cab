/*
 * Delegate type for ISwipeEventListener.OnSwipe, carrying the sender and SwipeEventArgs.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public delegate void SwipeEventHandler(object sender, SwipeEventArgs e);
}
