/*
 * Declares a listener that takes raw touch events through OnDispatchTouchEvent and raises OnSwipe,
 * with four integer swipe direction codes.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
	public interface ISwipeEventListener
	{
		int SwipeUp { get; }
		int SwipeDown { get; }
		int SwipeLeft { get; }
		int SwipeRight { get; }

		event SwipeEventHandler OnSwipe;

		void OnDispatchTouchEvent(int eventType, int x, int y);
	}
}
