/*
 * Builds the cell's view in code: a bordered frame around a grid with the bold product name, a
 * history grid whose loop puts order 3 in row 2 and order 1 in row 4 above the daily averages, and
 * a nested current-order grid with delivery date, price, par and an OrderQty stepper. Styles and
 * colours are read from application resources by key.
 */
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A "Food Ordering" variation of <see cref="ExtendedViewCell"/>
    /// Used with FoodOrdering on a device in standard orientation
    /// </summary>   
    public partial class FoodOrderingViewCell : ExtendedViewCell
    {
        /// <summary>
        /// Specialized types of the overall control
        /// </summary>
        public enum FoodOrderCellType
        {
            VendAll,            //!< A normally displayed FoodOrdering cell - uses all of the elements
            VendAllCompressed,  //!< Same as type VendAll but slightly compressed to fit on landscape
            VendHeader,         //!< The header row for the list - shows label text only
        }

        //! Current selected type - might be of value for future expansion
        FoodOrderCellType CellType;

        /// <summary>
        /// Builds the cell layout: product name, order history, averages and the current order entry
        /// </summary>
        private void InitializeComponent()
        {
            T Resource<T>(string key) => (T)Application.Current.Resources[key];

            Label AddLabel(Grid grid, int row, int column)
            {
                var label = new Label();
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                label.Style = Resource<Style>("SecondaryLabelCentered");
                return label;
            }

            void AddHeaderLabel(Grid grid, int column, string text, bool darkText = false)
            {
                Label label = AddLabel(grid, 0, column);
                label.Text = text;
                label.FontAttributes = FontAttributes.Bold;
                if (darkText)
                    label.TextColor = Resource<Color>("VendSysDark");
                grid.Children.Add(label);
            }

            void AddBoundLabel(Grid grid, int row, int column, string path, string format = null)
            {
                Label label = AddLabel(grid, row, column);
                label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: format));
                grid.Children.Add(label);
            }

            void AddDivider(Grid grid, int row, double height, int columnSpan)
            {
                var divider = new BoxView();
                Grid.SetRow(divider, row);
                if (columnSpan > 1)
                    Grid.SetColumnSpan(divider, columnSpan);
                divider.HeightRequest = height;
                divider.BackgroundColor = Resource<Color>("VendSysDark");
                grid.Children.Add(divider);
            }

            var frame = new Frame
            {
                HasShadow = false,
                BorderColor = Resource<Color>("VendSysDark"),
                Margin = new Thickness(1),
                Padding = new Thickness(1)
            };

            var mainGrid = new Grid
            {
                Margin = new Thickness(1),
                Padding = new Thickness(1),
                HorizontalOptions = LayoutOptions.Fill,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Fill
            };
            for (int i = 0; i < 4; i++)
                mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Product name
            var productLabel = new Label();
            Grid.SetRow(productLabel, 0);
            Grid.SetColumn(productLabel, 0);
            productLabel.Style = Resource<Style>("SecondaryLabelCentered");
            productLabel.HorizontalOptions = LayoutOptions.Fill;
            productLabel.SetBinding(Label.TextProperty, new Binding("Product"));
            productLabel.FontAttributes = FontAttributes.Bold;
            productLabel.BackgroundColor = Resource<Color>("PaleYellowBkg");
            mainGrid.Children.Add(productLabel);

            AddDivider(mainGrid, 1, 1, 1);
            AddDivider(mainGrid, 6, 1, 1);

            // Order history
            var historyGrid = new Grid();
            Grid.SetRow(historyGrid, 2);
            Grid.SetColumn(historyGrid, 0);
            historyGrid.Margin = new Thickness(0);
            historyGrid.Padding = new Thickness(0);
            historyGrid.HorizontalOptions = LayoutOptions.Fill;
            historyGrid.RowSpacing = 1;
            historyGrid.ColumnSpacing = 1;
            historyGrid.BackgroundColor = Resource<Color>("PaleGreenBkg");
            for (int i = 0; i < 8; i++)
                historyGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            historyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            historyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            historyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            historyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });

            AddHeaderLabel(historyGrid, 0, "History", true);
            AddHeaderLabel(historyGrid, 1, "Qty");
            AddHeaderLabel(historyGrid, 2, "Waste");
            AddHeaderLabel(historyGrid, 3, "Sales");
            AddDivider(historyGrid, 1, 1, 4);

            for (int order = 3; order >= 1; order--)
            {
                int row = 5 - order;
                AddBoundLabel(historyGrid, row, 0, "StrOrderDate" + order);
                AddBoundLabel(historyGrid, row, 1, "LastQty" + order);
                AddBoundLabel(historyGrid, row, 2, "Waste" + order);
                AddBoundLabel(historyGrid, row, 3, "Sales" + order);
            }

            Label averageLabel = AddLabel(historyGrid, 5, 0);
            averageLabel.Text = "Avg Daily";
            historyGrid.Children.Add(averageLabel);
            AddBoundLabel(historyGrid, 5, 2, "AverageWaste", "{0:C2}");
            AddBoundLabel(historyGrid, 5, 3, "AverageSales", "{0:C2}");
            AddDivider(historyGrid, 6, 2, 4);

            // Current order
            var currentGrid = new Grid();
            Grid.SetRow(currentGrid, 7);
            Grid.SetColumn(currentGrid, 0);
            Grid.SetColumnSpan(currentGrid, 4);
            currentGrid.Margin = new Thickness(0);
            currentGrid.Padding = new Thickness(0);
            currentGrid.HorizontalOptions = LayoutOptions.Fill;
            currentGrid.ColumnSpacing = 1;
            currentGrid.RowSpacing = 0;
            currentGrid.BackgroundColor = Resource<Color>("PaleYellowBkg");
            for (int i = 0; i < 5; i++)
                currentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            currentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            currentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            currentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            currentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });

            AddHeaderLabel(currentGrid, 0, "Current", true);
            AddHeaderLabel(currentGrid, 1, "Price");
            AddHeaderLabel(currentGrid, 2, "Par");
            AddHeaderLabel(currentGrid, 3, "Quantity");
            AddDivider(currentGrid, 1, 1, 4);

            AddBoundLabel(currentGrid, 2, 0, "StrDeliveryDate");
            AddBoundLabel(currentGrid, 2, 1, "Price", "{0:C2}");
            AddBoundLabel(currentGrid, 2, 2, "Par");

            var orderStepper = new CustomStepper();
            Grid.SetRow(orderStepper, 2);
            Grid.SetColumn(orderStepper, 3);
            orderStepper.SetBinding(CustomStepper.TextProperty, new Binding("OrderQty"));
            orderStepper.SetValue(CustomStepper.MinimumProperty, 0);
            orderStepper.SetValue(CustomStepper.MaximumProperty, 100000);
            orderStepper.HorizontalOptions = LayoutOptions.Center;
            orderStepper.VerticalOptions = LayoutOptions.Center;
            orderStepper.TextColor = Resource<Color>("VendSysDark");
            orderStepper.SetBinding(CustomStepper.IsEntryFocusedProperty, new Binding("IsFocused"));
            orderStepper.SetBinding(CustomStepper.ReturnCommandProperty, new Binding("EntryDone"));
            orderStepper.SetBinding(CustomStepper.ReturnCommandParameterProperty, new Binding("."));
            currentGrid.Children.Add(orderStepper);

            historyGrid.Children.Add(currentGrid);
            mainGrid.Children.Add(historyGrid);
            frame.Content = mainGrid;
            View = frame;
        }
    }
}
