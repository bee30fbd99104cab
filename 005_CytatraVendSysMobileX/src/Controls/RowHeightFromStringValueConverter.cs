using System;
using System.Globalization;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// Gives a list row the height its text needs, from a RowHeightFromStringValueConverterParameter.
    /// For example, with 22 characters a line, a minimum of 38 and 26 a further line, a 30-character
    /// text gets 64.
    /// </summary>
    public class RowHeightFromStringValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(parameter is RowHeightFromStringValueConverterParameter heights))
                return -1d;

            bool tablet = Device.Idiom == TargetIdiom.Tablet;
            if (!(tablet ? heights.UpdateTabletRowHeight : heights.UpdateMobileRowHeight))
                return tablet ? heights.DefaultTabletRowHeight : heights.DefaultMobileRowHeight;

            int lineLength = tablet ? heights.TabletLineNumberOfCharacters : heights.MobileLineNumberOfCharacters;
            int length = value?.ToString().Length ?? 0;
            int lines = lineLength > 0 ? Math.Max(1, (length + lineLength - 1) / lineLength) : 1;
            return tablet
                ? heights.TabletMinimumRowHeight + (lines - 1) * heights.TabletAdditionalRowHeight
                : heights.MobileMinimumRowHeight + (lines - 1) * heights.MobileAdditionalRowHeight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
