/*
 * Builds the pick-list page in code: a header with print and select controls, a category scroller,
 * column headings and a grouped item list, then overlays and popups for machines, transactions,
 * messages and a busy spinner. Most controls bind by property name to the page's BindingContext,
 * which drives their content and visibility. Later pageGrid children draw over earlier ones, so
 * the busy overlay covers the rest.
 */
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.ComboBox;
using Cytatra.VendSysMobileX.Controls;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class PickListPage : ContentPage
    {
        /// <summary>
        /// Also stores the page in pickListPage and assigns the named control fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetBinding(TitleProperty, "PickListLabel");
            Style = (Style)Application.Current.Resources["DefaultPage"];
            SizeChanged += ContentPage_SizeChanged;

            pickListPage = this;

            var pageGrid = new Grid { Margin = new Thickness(5) };

            MainStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0)
            };

            // header with print and select buttons
            HeaderGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0)
            };
            HeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            HeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            HeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            HeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(75, GridUnitType.Star) });
            HeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });

            var labelHeader = new Label { Style = (Style)Application.Current.Resources["ListItemHeader"] };
            Grid.SetColumn(labelHeader, 0);
            Grid.SetRow(labelHeader, 0);
            Grid.SetColumnSpan(labelHeader, 1);
            labelHeader.SetBinding(Label.TextProperty, "AccountName");
            HeaderGrid.Children.Add(labelHeader);

            var btnPrint = new Button { Style = (Style)Application.Current.Resources["GreenButton"] };
            Grid.SetColumn(btnPrint, 1);
            Grid.SetRow(btnPrint, 0);
            btnPrint.Text = "Print";
            btnPrint.SetBinding(Button.CommandProperty, "PrintPickList");
            btnPrint.TextTransform = TextTransform.None;
            HeaderGrid.Children.Add(btnPrint);

            checkBox = new SfCheckBox();
            Grid.SetColumn(checkBox, 0);
            Grid.SetRow(checkBox, 1);
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, "CheckAllMachines");
            checkBox.SetBinding(ToggleButton.TextProperty, "CheckAllMachinesLabel");
            checkBox.SetBinding(VisualElement.IsEnabledProperty, "HasMachines");
            checkBox.CheckedColor = Color.Green;
            checkBox.CornerRadius = 5;
            checkBox.TextColor = Color.Black;
            checkBox.BackgroundColor = Color.White;
            HeaderGrid.Children.Add(checkBox);

            var btnChooseMachines = new Button { Style = (Style)Application.Current.Resources["GreenButton"] };
            Grid.SetColumn(btnChooseMachines, 1);
            Grid.SetRow(btnChooseMachines, 1);
            btnChooseMachines.Text = "Select";
            btnChooseMachines.SetBinding(Button.CommandProperty, "ChooseMachines");
            btnChooseMachines.SetBinding(VisualElement.IsEnabledProperty, "ChooseMachinesEnabled");
            btnChooseMachines.TextTransform = TextTransform.None;
            HeaderGrid.Children.Add(btnChooseMachines);

            var checkBoxOcs = new SfCheckBox();
            Grid.SetColumn(checkBoxOcs, 0);
            Grid.SetRow(checkBoxOcs, 2);
            checkBoxOcs.SetBinding(ToggleButton.IsCheckedProperty, "CheckAllOcs");
            checkBoxOcs.SetBinding(ToggleButton.TextProperty, "CheckAllOcsLabel");
            checkBoxOcs.SetBinding(VisualElement.IsEnabledProperty, "HasOcs");
            checkBoxOcs.CheckedColor = Color.Green;
            checkBoxOcs.CornerRadius = 5;
            checkBoxOcs.TextColor = Color.Black;
            checkBoxOcs.BackgroundColor = Color.White;
            HeaderGrid.Children.Add(checkBoxOcs);

            var btnChooseOcs = new Button { Style = (Style)Application.Current.Resources["GreenButton"] };
            Grid.SetColumn(btnChooseOcs, 1);
            Grid.SetRow(btnChooseOcs, 2);
            btnChooseOcs.Text = "Select";
            btnChooseOcs.SetBinding(Button.CommandProperty, "ChooseOcs");
            btnChooseOcs.SetBinding(VisualElement.IsEnabledProperty, "ChooseOcsEnabled");
            btnChooseOcs.TextTransform = TextTransform.None;
            HeaderGrid.Children.Add(btnChooseOcs);

            MainStack.Children.Add(HeaderGrid);

            MainStack.Children.Add(new BoxView
            {
                HeightRequest = 3,
                Color = (Color)Application.Current.Resources["VendSysLight"],
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            // category selector
            var categoryGrid = new Grid();
            categoryGrid.RowDefinitions.Add(new RowDefinition { Height = ByIdiom(new GridLength(40), new GridLength(40), GridLength.Star) });
            categoryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            categoryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var categoryLabel = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeader"] };
            Grid.SetColumn(categoryLabel, 0);
            categoryLabel.Text = "Scroll to Category:";
            categoryGrid.Children.Add(categoryLabel);

            cbItems = new SfComboBox();
            Grid.SetColumn(cbItems, 1);
            cbItems.HeightRequest = ByIdiom(30d, 40d, -1d);
            cbItems.DropDownBackgroundColor = (Color)Application.Current.Resources["VendSysLight"];
            cbItems.BackgroundColor = (Color)Application.Current.Resources["VendSysLight"];
            cbItems.SetBinding(SfComboBox.DataSourceProperty, "ItemsGrouped");
            cbItems.TextColor = Color.Black;
            cbItems.DisplayMemberPath = "Key";
            cbItems.SelectionChanged += CbItems_SelectionChanged;
            categoryGrid.Children.Add(cbItems);

            MainStack.Children.Add(categoryGrid);

            // column headers of the item list
            var columnsGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = ByIdiom(30d, 40d, -1d),
                Margin = ByIdiom(new Thickness(0), new Thickness(2), new Thickness(0))
            };
            columnsGrid.RowDefinitions.Add(new RowDefinition());
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(12, GridUnitType.Star) });
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(20, GridUnitType.Star) });
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(14, GridUnitType.Star) });
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(14, GridUnitType.Star) });

            var labelPicked = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeaderSmall"] };
            Grid.SetColumn(labelPicked, 0);
            labelPicked.SetBinding(Label.TextProperty, "PickedLabel");
            labelPicked.HorizontalTextAlignment = TextAlignment.Start;
            columnsGrid.Children.Add(labelPicked);

            var labelProduct = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeaderSmall"] };
            Grid.SetColumn(labelProduct, 1);
            labelProduct.SetBinding(Label.TextProperty, "ProductLabel");
            columnsGrid.Children.Add(labelProduct);

            var labelPackage = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeaderSmall"] };
            Grid.SetColumn(labelPackage, 2);
            labelPackage.SetBinding(Label.TextProperty, "PackageLabel");
            columnsGrid.Children.Add(labelPackage);

            var labelCases = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeaderSmall"] };
            Grid.SetColumn(labelCases, 3);
            labelCases.SetBinding(Label.TextProperty, "CasesLabel");
            labelCases.HorizontalTextAlignment = TextAlignment.Center;
            columnsGrid.Children.Add(labelCases);

            var labelSingles = new Label { Style = (Style)Application.Current.Resources["ListItemSubHeaderSmall"] };
            Grid.SetColumn(labelSingles, 4);
            labelSingles.SetBinding(Label.TextProperty, "SinglesLabel");
            labelSingles.HorizontalTextAlignment = TextAlignment.Center;
            columnsGrid.Children.Add(labelSingles);

            MainStack.Children.Add(columnsGrid);

            ItemsListView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsGroupingEnabled = true,
                GroupDisplayBinding = new Binding("Key"),
                SelectionMode = ListViewSelectionMode.None
            };
            ItemsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "ItemsGrouped");
            ItemsListView.SetBinding(BackgroundColorProperty, "GridBackground");
            ItemsListView.GroupHeaderTemplate = new DataTemplate(CreateItemsListGroupHeader);
            ItemsListView.ItemTemplate = new DataTemplate(CreateItemsListCell);
            MainStack.Children.Add(ItemsListView);

            pageGrid.Children.Add(MainStack);

            // machines popup
            var popupOverlay = CreateOverlay();
            popupOverlay.SetBinding(IsVisibleProperty, "ShowPopup");
            pageGrid.Children.Add(popupOverlay);

            var popupGrid = CreatePopupGrid();
            popupGrid.SetBinding(IsVisibleProperty, "ShowPopup");

            MachineListView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsGroupingEnabled = true,
                GroupDisplayBinding = new Binding("Key"),
                SelectionMode = ListViewSelectionMode.None,
                BackgroundColor = Color.Transparent
            };
            Grid.SetRow(MachineListView, 1);
            MachineListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "MachinesGrouped");
            MachineListView.GroupHeaderTemplate = new DataTemplate(CreateMachineListGroupHeader);
            MachineListView.ItemTemplate = new DataTemplate(CreateMachineListCell);
            popupGrid.Children.Add(MachineListView);

            pageGrid.Children.Add(popupGrid);

            // transactions popup
            var transactionOverlay = CreateOverlay();
            transactionOverlay.SetBinding(IsVisibleProperty, "ShowTransactionPopup");
            pageGrid.Children.Add(transactionOverlay);

            var transactionPopupGrid = CreatePopupGrid();
            transactionPopupGrid.SetBinding(IsVisibleProperty, "ShowTransactionPopup");

            TransactionListView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsGroupingEnabled = true,
                GroupDisplayBinding = new Binding("Key"),
                SelectionMode = ListViewSelectionMode.None,
                BackgroundColor = Color.Transparent
            };
            Grid.SetRow(TransactionListView, 1);
            TransactionListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "TransactionsGrouped");
            TransactionListView.GroupHeaderTemplate = new DataTemplate(CreateTransactionListGroupHeader);
            TransactionListView.ItemTemplate = new DataTemplate(CreateTransactionListCell);
            transactionPopupGrid.Children.Add(TransactionListView);

            pageGrid.Children.Add(transactionPopupGrid);

            var messagePopup = new MessagePopup
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            messagePopup.SetBinding(IsVisibleProperty, "MsgBoxVisible");
            pageGrid.Children.Add(messagePopup);

            // busy indicator
            var busyOverlay = CreateOverlay();
            busyOverlay.SetBinding(IsVisibleProperty, "IsBusy");
            busyOverlay.VerticalOptions = LayoutOptions.Fill;
            busyOverlay.HorizontalOptions = LayoutOptions.Fill;
            pageGrid.Children.Add(busyOverlay);

            var busyIndicator = new ActivityIndicator
            {
                Color = Color.Blue,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 70,
                HeightRequest = 70,
                Margin = new Thickness(0)
            };
            Grid.SetRow(busyIndicator, 0);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetBinding(IsVisibleProperty, "IsBusy");
            pageGrid.Children.Add(busyIndicator);

            Content = pageGrid;
        }

        private static ContentView CreateOverlay()
        {
            var overlay = new ContentView
            {
                BackgroundColor = new Color(0.13333334028720856, 0.13333334028720856, 0.13333334028720856, 1),
                Opacity = 0.3,
                Margin = new Thickness(0)
            };
            Grid.SetRow(overlay, 0);
            return overlay;
        }

        private static Grid CreatePopupGrid()
        {
            var popupGrid = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White
            };
            Grid.SetRow(popupGrid, 0);
            Grid.SetColumn(popupGrid, 0);
            popupGrid.SetBinding(WidthRequestProperty, "PopupWidth");
            popupGrid.SetBinding(HeightRequestProperty, "PopupHeight");
            popupGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Row 0 holds the close image, and the star row holds the list placed in row 1.
            popupGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var closeImage = new Image
            {
                Source = "delete2.png",
                HeightRequest = 36,
                WidthRequest = 36,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetRow(closeImage, 0);
            var closeTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            // Both popups come from here, so their close taps share the HidePopup command.
            closeTap.SetBinding(TapGestureRecognizer.CommandProperty, "HidePopup");
            closeImage.GestureRecognizers.Add(closeTap);
            popupGrid.Children.Add(closeImage);

            return popupGrid;
        }

        /// <summary>
        /// For example, ByIdiom(30d, 40d, -1d) returns 40 on a tablet.
        /// </summary>
        private static T ByIdiom<T>(T phone, T tablet, T other)
        {
            if (Device.Idiom == TargetIdiom.Phone)
                return phone;
            if (Device.Idiom == TargetIdiom.Tablet)
                return tablet;
            return other;
        }
    }
}
