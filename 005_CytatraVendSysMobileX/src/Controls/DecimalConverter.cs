using System;
using System.Globalization;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// Shows a decimal with two places and reads typed text back as a decimal.
    /// </summary>
    public class DecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Utility.SaveMethodName(String.Format("DecimalConverter: Function: {0}", Utility.GetMethodName("Convert")));
            if (value is decimal number)
                return number.ToString("0.00", culture);
            return value?.ToString() ?? String.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Utility.SaveMethodName(String.Format("DecimalConverter: Function: {0}", Utility.GetMethodName("ConvertBack")));
            // Text that doesn't parse is returned unchanged, as IntToStringConverter does.
            if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, culture, out decimal retVal))
                return retVal;
            return value;
        }
    }
}
