/*
 * Event data for a swipe. The swipe type is fixed at construction, while X and Y stay settable
 * afterwards.
 */
using System;

namespace Cytatra.VendSysMobileX.Interfaces
{
  public class SwipeEventArgs : EventArgs
  {
    public int SwipeType { get; private set; }
    public int X { get; set; }
    public int Y { get; set; }

    public SwipeEventArgs(int swipeType, int x, int y)
    {
      SwipeType = swipeType;
      X = x;
      Y = y;
    }
  }
}
