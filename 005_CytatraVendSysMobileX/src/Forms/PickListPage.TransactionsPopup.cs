/*
 * Builds one row for a list of transaction choices: a three-column grid whose middle column holds
 * a checkbox, wrapped in a 35-unit-high view cell. The checkbox's checked state and label are
 * bound to the row's data item, so each generated cell reflects its own choice.
 */
using Cytatra.VendSysMobileX.Controls;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Cytatra.VendSysMobileX.Forms;

public partial class PickListPage : ContentPage
{
    private sealed partial class TransactionChoiceTemplate
    {
        internal object LoadDataTemplate()
        {
            var colDef = new ColumnDefinition { Width = GridLength.Auto };
            // The star column takes whatever width the two auto columns leave. The auto columns
            // stay empty, so they collapse to zero.
            var colDef2 = new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) };
            var colDef3 = new ColumnDefinition { Width = GridLength.Auto };
            var sfCheckBox = new SfCheckBox
            {
                FontSize = new OnIdiom<double> { Phone = 12.0, Tablet = 16.0 },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(10.0, 0.0, 0.0, 0.0),
                CheckedColor = Color.Green,
                CornerRadius = 5.0,
                TextColor = Color.Black
            };
            // Column 1 is the star column, so the checkbox spans the row's free width.
            Grid.SetColumn(sfCheckBox, 1);
            // The binding paths resolve against the item that the list assigns to this cell.
            sfCheckBox.SetBinding(ToggleButton.IsCheckedProperty, "IsChecked");
            sfCheckBox.SetBinding(ToggleButton.TextProperty, "FullTitle");
            var grid = new Grid
            {
                ColumnDefinitions = { colDef, colDef2, colDef3 },
                Children = { sfCheckBox },
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var viewCell = new ViewCell
            {
                View = grid,
                Height = 35.0
            };
            var nameScope = new NameScope();
            // Each generated cell gets its own name scope.
            NameScope.SetNameScope(viewCell, nameScope);
            return viewCell;
        }
    }
}
