/*
 * Converts between values and text for bindings. Null becomes an empty string; text goes back as
 * an int where it parses. Each call records its method name through Utility.SaveMethodName.
 */
using System;
using System.Globalization;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public class IntToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Utility.SaveMethodName(String.Format("IntToStringConverter: Function: {0}", Utility.GetMethodName("Convert")));
            if (value != null)
                return value.ToString();
            return String.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Utility.SaveMethodName(String.Format("IntToStringConverter: Function: {0}", Utility.GetMethodName("ConvertBack")));
            int retVal = 0;
            // Only a leading sign is allowed, with the current culture: "-42" gives -42, but " 42"
            // and "4,200" fail.
            if (value != null && int.TryParse(value.ToString(), NumberStyles.AllowLeadingSign, null, out retVal))
                return retVal;
            // Text that does not parse, including null, comes back unchanged rather than as 0.
            return value;
        }
    }
}
