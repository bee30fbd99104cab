/*
 * Builds pick-list group header cells: a label bound to each group's Key inside a coloured stack,
 * styled through LookupResource.
 */
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;


namespace Cytatra.VendSysMobileX.Forms {
    public partial class PickListPage : Xamarin.Forms.ContentPage {

        private object LookupResource(string key) {
            // The page's own resources win, and the app-wide dictionary is the fallback when the
            // page has none or lacks the key.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            return Application.Current.Resources[key];
        }

        private DataTemplate CreateGroupHeaderTemplate() {
            // The factory runs once per header, so each group gets its own label and stack.
            return new DataTemplate(() => {
                var label = new Label {
                    Style = (Style)LookupResource("ListItemGroupHeader")
                };
                label.SetBinding(Label.TextProperty, "Key");

                var stack = new StackLayout {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = (Color)LookupResource("VendSysLight")
                };
                stack.Children.Add(label);

                return new ViewCell { View = stack };
            });
        }
    }
}
