/*
 * Picks the text color for a RouteFoodOrder with the same date-window and status checks, in the
 * same order, as the background converter, but with stronger colors. It returns black outside the
 * window, then green, blue or purple by status, and red otherwise. Any exception in the checks is
 * logged and also yields red.
 */
using System;
using System.Globalization;
using MobileXApiModel.Model;
using Xamarin.Forms;
using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX.Controls
{
    class FoodOrderTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value is RouteFoodOrder)
                {
                    RouteFoodOrder foodOrder = value as RouteFoodOrder;

                    // Uses the same inclusive window as the background rule; for example, an order
                    // that is confirmed but dated a day after LatestFoodOrderDate gets black, not
                    // green.
                    if (!(foodOrder.DeliveryDate >= foodOrder.EarliestFoodOrderDate) ||
                        !(foodOrder.DeliveryDate <= foodOrder.LatestFoodOrderDate))
                    {
                        return Color.Black;
                    }
                    else
                    {
                        if (foodOrder.FoodOrderStatusId.HasValue)
                        {
                            // Sent and Viewed share blue; unmatched statuses or a missing status
                            // fall through to the red default.
                            switch (foodOrder.FoodOrderStatusId)
                            {
                                case (int)FoodOrderStatuses.Confirmed:
                                    return Color.Green;
                                case (int)FoodOrderStatuses.Sent:
                                    return Color.Blue;
                                case (int)FoodOrderStatuses.Viewed:
                                    return Color.Blue;
                                case (int)FoodOrderStatuses.ForceLocked:
                                    return Color.Purple;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // After logging, control leaves the catch and reaches the red return below.
                DebugInfo.WriteErrorLine($"FoodOrderBackgroudColorConverter Convert error: {e.ToString()}");
            }
            return Xamarin.Forms.Color.Red;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unlike the background converter, this throws in every build, so the converter works
            // only with one-way bindings.
            throw new NotImplementedException();
        }
    }
}
