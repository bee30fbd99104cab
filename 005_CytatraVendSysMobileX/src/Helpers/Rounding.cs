/*
 * Rounds an optional decimal to a given number of places, with midpoints going away from zero.
 */
using System;

namespace Cytatra.VendSysMobileX.Helpers
{
    public static class Rounding
    {
        public static decimal RoundAwayFromZero(decimal? startValue, int digits)
        {
            decimal retVal = decimal.Zero;

            if (startValue != null)
            {
                // Example: 2.345 at 2 digits gives 2.35, and -2.345 gives -2.35; a null input
                // returns 0.
                retVal = decimal.Round(startValue.Value, digits, MidpointRounding.AwayFromZero);
            }

            return retVal;
        }
    }
}
