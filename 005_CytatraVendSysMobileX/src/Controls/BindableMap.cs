using System.Collections;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A map whose position and pins come from bindings. No map library is available here, so this
    /// is a plain view that holds what is bound to it and draws no map.
    /// </summary>
    public class BindableMap : View
    {
        public static readonly BindableProperty MapPinsProperty =
            BindableProperty.Create(nameof(MapPins), typeof(IEnumerable), typeof(BindableMap));

        public static readonly BindableProperty MapPositionProperty =
            BindableProperty.Create(nameof(MapPosition), typeof(object), typeof(BindableMap));

        public static readonly BindableProperty MapTypeProperty =
            BindableProperty.Create(nameof(MapType), typeof(string), typeof(BindableMap));

        public IEnumerable MapPins
        {
            get => (IEnumerable)GetValue(MapPinsProperty);
            set => SetValue(MapPinsProperty, value);
        }

        public object MapPosition
        {
            get => GetValue(MapPositionProperty);
            set => SetValue(MapPositionProperty, value);
        }

        public string MapType
        {
            get => (string)GetValue(MapTypeProperty);
            set => SetValue(MapTypeProperty, value);
        }
    }
}
