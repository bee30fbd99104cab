/*
 * Builds the row template for a single-item selector list on the service call edit page. Each row
 * is a two-column grid: a label bound to Description, two radio-style image buttons stacked in one
 * cell, and a thin divider underneath. Visibility of the buttons follows IsSelected and
 * IsNotSelected. Their Clicked events go to the page's SingleItemSelector handlers, so taps reach
 * the page rather than the bound item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;


namespace Cytatra.VendSysMobileX.Controls
{
    public partial class ServiceCallEditView : ContentPage
    {
        /// <summary>
        /// The factory lambda runs once for each row the list creates. The row's binding context is
        /// expected to expose Description, IsSelected and IsNotSelected.
        /// </summary>
        DataTemplate LoadDataTemplate()
        {
            return new DataTemplate(() =>
            {
                Grid l1 = new Grid() { Margin = new Xamarin.Forms.Thickness(0), Padding=new Xamarin.Forms.Thickness(0), ColumnSpacing = 0, RowSpacing = 0 };
                // Star widths split 8:2, so the label gets 80% and the button cell 20%; a
                // 300-unit-wide row gives 240 and 60.
                l1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
                l1.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                // Row 0 holds the content and row 1 the divider. Both rows are Auto, so their
                // height follows the tallest child, such as the 24-unit buttons.
                l1.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                l1.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });


                var l2 = new Xamarin.Forms.Label { VerticalTextAlignment = TextAlignment.Center, Margin = new Xamarin.Forms.Thickness(5, 0, 0, 0) };
                l2.SetValue(Grid.RowProperty, 0);
                l2.SetValue(Grid.ColumnProperty, 0);
                l1.Children.Add(l2);


                // Both buttons share row 0, column 1. Only one of them shows at a time when
                // IsSelected and IsNotSelected hold opposite values.
                var l3 = new Xamarin.Forms.ImageButton { HorizontalOptions = LayoutOptions.Center };
                l3.SetBinding(Xamarin.Forms.ImageButton.IsVisibleProperty, new Binding("IsSelected"));
                l3.SetValue(Grid.RowProperty, 0);
                l3.SetValue(Grid.ColumnProperty, 1);
                l3.Clicked += SingleItemSelectorSelectedButton_Clicked;
                l3.SetValue(Xamarin.Forms.ImageButton.SourceProperty, ImageSource.FromFile("RadioBoxChecked2D.png"));
                l3.SetValue(Xamarin.Forms.ImageButton.HeightRequestProperty, 24.0);
                l3.SetValue(Xamarin.Forms.ImageButton.WidthRequestProperty, 24.0);
                l3.SetValue(Xamarin.Forms.ImageButton.MarginProperty, new Thickness(0));
                l3.SetValue(Xamarin.Forms.ImageButton.PaddingProperty, new Thickness(0));
                l3.SetValue(Xamarin.Forms.ImageButton.BackgroundColorProperty, Color.White);
                l1.Children.Add(l3);

                var l4 = new Xamarin.Forms.ImageButton { HorizontalOptions = LayoutOptions.Center };
                l4.SetBinding(Xamarin.Forms.ImageButton.IsVisibleProperty, new Binding("IsNotSelected"));
                l4.SetValue(Grid.RowProperty, 0);
                l4.SetValue(Grid.ColumnProperty, 1);
                l4.Clicked += SingleItemSelectorNotSelectedButton_Clicked;
                l4.SetValue(Xamarin.Forms.ImageButton.SourceProperty, ImageSource.FromFile("RadioBoxUnchecked2D.png"));
                l4.SetValue(Xamarin.Forms.ImageButton.HeightRequestProperty, 24.0);
                l4.SetValue(Xamarin.Forms.ImageButton.WidthRequestProperty, 24.0);
                l4.SetValue(Xamarin.Forms.ImageButton.MarginProperty, new Thickness(0));
                l4.SetValue(Xamarin.Forms.ImageButton.PaddingProperty, new Thickness(0));
                l4.SetValue(Xamarin.Forms.ImageButton.BackgroundColorProperty, Color.White);
                l1.Children.Add(l4);

                object lightColor;
                // The page's own resources are checked first, then the application's. The cast to
                // Color on the divider requires the found value to be a Color.
                if (!Resources.TryGetValue("VendSysLight", out lightColor))
                    lightColor = Application.Current.Resources["VendSysLight"];

                var l5 = new Xamarin.Forms.BoxView();
                l5.SetValue(Grid.RowProperty, 1);
                // Spanning both columns makes the divider run under the label and the buttons
                // alike.
                l5.SetValue(Grid.ColumnSpanProperty, 2);
                l5.SetValue(BoxView.HeightRequestProperty, 1.0);
                l5.BackgroundColor = (Color)lightColor;
                l5.HorizontalOptions = LayoutOptions.Fill;
                l5.SetValue(Xamarin.Forms.View.MarginProperty, new Thickness(0));
                l1.Children.Add(l5);

                // Each row gets its own name scope, so the same button names can be registered in
                // every row without clashing.
                var nameScope = new NameScope();
                NameScope.SetNameScope(l1, nameScope);
                ((INameScope)nameScope).RegisterName("SingleItemSelectorSelectedButton", l3);
                // StyleId is filled in only when nothing has set it yet.
                if (l3.StyleId == null)
                    l3.StyleId = "SingleItemSelectorSelectedButton";
                ((INameScope)nameScope).RegisterName("SingleItemSelectorNotSelectedButton", l4);
                if (l4.StyleId == null)
                    l4.StyleId = "SingleItemSelectorNotSelectedButton";

                // Text binds to Description. The IsVisible bindings repeat those set when the
                // buttons were built; each later SetBinding replaces the earlier one on the same
                // property.
                var binding = new Binding("Description");
                l2.SetBinding(Xamarin.Forms.Label.TextProperty, binding);
                binding = new Binding("IsSelected");
                l3.SetBinding(Xamarin.Forms.ImageButton.IsVisibleProperty, binding);
                binding = new Binding("IsNotSelected");
                l4.SetBinding(Xamarin.Forms.ImageButton.IsVisibleProperty, binding);
                return l1;
            }

            );
        }
    }
}
