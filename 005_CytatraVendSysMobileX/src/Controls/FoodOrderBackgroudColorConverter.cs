/*
 * Maps a RouteFoodOrder bound to a Xamarin.Forms view to a background color. It first checks
 * whether the delivery date falls inside the order window, and only then looks at the status.
 * Because the date check comes first, an out-of-window order is gray whatever its status. Anything
 * the checks do not match falls through to pale red.
 */
using System;
using System.Globalization;
using MobileXApiModel.Model;
using Xamarin.Forms;
using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX.Controls
{
    class FoodOrderBackgroudColorConverter : IValueConverter
    {
        /// <summary>
        /// Pale tints used as backgrounds; each matches the stronger text color that
        /// FoodOrderTextColorConverter picks for the same case.
        /// </summary>
        private Color paleGreen = Color.FromRgb(249, 255, 247);
        private Color paleRed = Color.FromRgb(252, 220, 220);
        private Color paleBlue = Color.FromRgb(232, 250, 255);
        private Color palePurple = Color.FromRgb(245, 224, 255);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is RouteFoodOrder)
            {
                RouteFoodOrder foodOrder = value as RouteFoodOrder;

                // The window is inclusive at both ends, so a delivery date equal to the earliest
                // or latest date counts as inside.
                if (!(foodOrder.DeliveryDate >= foodOrder.EarliestFoodOrderDate) ||
                    !(foodOrder.DeliveryDate <= foodOrder.LatestFoodOrderDate))
                {
                    return Color.LightGray;
                }
                else
                {
                    if (foodOrder.FoodOrderStatusId.HasValue)
                    {
                        // Statuses not listed here leave the switch and reach the pale red
                        // default, as do orders with no status and values that are not a
                        // RouteFoodOrder.
                        switch (foodOrder.FoodOrderStatusId)
                        {
                            case (int)FoodOrderStatuses.Confirmed:
                                return paleGreen;
                            case (int)FoodOrderStatuses.Sent:
                                return paleBlue;
                            case (int)FoodOrderStatuses.Viewed:
                                return paleBlue;
                            case (int)FoodOrderStatuses.ForceLocked:
                                return palePurple;
                        }
                    }
                }
            }
            return paleRed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Debug builds throw here; release builds log the call and return pale red, so a
            // two-way binding does not raise an exception there.
            if (DebugInfo.IsDebugBuild)
            {
                throw new NotImplementedException();
            }
            DebugInfo.WriteErrorLine($"FoodOrderBackgroudColorConverter ConvertBack error: ConvertBack not implemented");
            return paleRed;
        }
    }
}
