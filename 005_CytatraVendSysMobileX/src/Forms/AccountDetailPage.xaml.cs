/*
 * Builds two Xamarin.Forms data templates in code for the account detail page: one makes a
 * centered label showing each item's InstructionLabel, the other a cell holding one button whose
 * style, caption and command all come from the bound item. Both take styles by key through
 * FindStaticResource, which searches the page's resources before the application's.
 */
using Cytatra.VendSysMobileX.Services;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using VSModel = Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailPage : ContentPage
    {
        private DataTemplate CreateInstructionLabelTemplate()
        {
            return new DataTemplate(() =>
            {
                // The style is looked up each time a label is created; if the key is not found,
                // the "as" cast yields null and the label keeps its default look.
                var instructionLabel = new Label
                {
                    Style = FindStaticResource("SecondaryLabelCentered") as Style,
                    HorizontalOptions = LayoutOptions.Fill
                };
                instructionLabel.SetBinding(Label.TextProperty, "InstructionLabel");
                return instructionLabel;
            });
        }

        private DataTemplate CreateOptionButtonTemplate()
        {
            return new DataTemplate(() =>
            {
                var buttonGrid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    HorizontalOptions = LayoutOptions.Fill
                };

                var optionButton = new Button
                {
                    HeightRequest = 70,
                    Margin = new Thickness(3),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    TextTransform = TextTransform.None
                };
                Grid.SetRow(optionButton, 0);
                Grid.SetColumn(optionButton, 0);
                // These bindings resolve against each item's binding context, so every row can
                // carry its own style, caption and command.
                optionButton.SetBinding(VisualElement.StyleProperty, "DisplayStyle");
                optionButton.SetBinding(Button.TextProperty, "DisplayName");
                optionButton.SetBinding(Button.CommandProperty, "DisplayCommand");

                buttonGrid.Children.Add(optionButton);
                return new ViewCell { View = buttonGrid };
            });
        }

        private object FindStaticResource(string key)
        {
            // Page resources are checked first, so a page-level key overrides an application-wide
            // one with the same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            return null;
        }
    }
}
