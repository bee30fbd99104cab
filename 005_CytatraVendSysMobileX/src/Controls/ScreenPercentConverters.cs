using System;
using System.Globalization;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// Gives the converter parameter's percentage of the main page's width; the bound value is not read.
    /// </summary>
    public class ScreenWidthPercentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (Application.Current?.MainPage?.Width ?? 0) * System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture) / 100;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Gives the converter parameter's percentage of the main page's height; the bound value is not read.
    /// </summary>
    public class ScreenHeightPercentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (Application.Current?.MainPage?.Height ?? 0) * System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture) / 100;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
