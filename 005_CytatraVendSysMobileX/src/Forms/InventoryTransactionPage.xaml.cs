/*
 * Builds a Xamarin.Forms page in code and binds its controls to the view model taken from
 * App.Locator. The layout has a title row, two button sections in row 1 for route and warehouse
 * transactions whose visibility follows separate view-model flags, a list of existing
 * transactions, a footer row, and a busy overlay over row 0. Each action button binds its command,
 * text and enabled state to view-model paths. Size changes call RedrawPage, which recomputes
 * MainWidth and raises a change so the button grids' width bindings update.
 */
using Cytatra.VendSysMobileX.Code;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InventoryTransactionPage : ContentPage
    {
        public readonly InventoryTransactionViewModel viewModel;
        ListView TransactionListView;

        /// <summary>
        /// Width of the two button grids, kept by RedrawPage.
        /// </summary>
        public double MainWidth { get; set; }

        public InventoryTransactionPage()
        {
            //...Renders the virtual view framework of the page.
            InitializeComponent();
            // InitializeComponent runs first, so its path bindings resolve only once this context
            // is assigned.
            viewModel = App.Locator.InventoryTransactionViewModel;
            BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Lets the view model react after the base page handles appearance.
            viewModel.OnAppearing();
        }

        private static object LoadTransactionTemplate()
        {
            // Each item in InventoryTransactionList shows its Description as main text and its
            // DisplayDetail beneath it.
            TextCell LCell = new TextCell();
            LCell.SetBinding(TextCell.TextProperty, "Description");
            LCell.SetBinding(TextCell.DetailProperty, "DisplayDetail");
            return LCell;
        }

        private void InitializeComponent()
        {
            Style = GetResource<Style>("DefaultPage");
            SizeChanged += ContentPage_SizeChanged;

            Grid LMainGrid = new Grid { Margin = new Thickness(5), Padding = new Thickness(0) };
            LMainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            LMainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Star) });
            LMainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Star) });
            LMainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Label LTitleLabel = new Label { Style = GetResource<Style>("HeaderDark"), HorizontalTextAlignment = TextAlignment.Center };
            LTitleLabel.SetBinding(Label.TextProperty, "TransactionTitle");
            Grid.SetRow(LTitleLabel, 0);
            LMainGrid.Children.Add(LTitleLabel);

            //...Route transactions.
            Grid LRouteButtonGrid = CreateButtonGrid();
            Button LRouteRequisitionButton = CreateActionButton(0, 0, 2, "PurpleButton1", "RequisitionClicked", "Requisition", "clipboard_add.png", "VendSysLoginHasInventoryTransferModifyPermission");
            LRouteRequisitionButton.VerticalOptions = LayoutOptions.Fill;
            LRouteRequisitionButton.HorizontalOptions = LayoutOptions.Fill;
            LRouteButtonGrid.Children.Add(LRouteRequisitionButton);
            LRouteButtonGrid.Children.Add(CreateActionButton(0, 1, 2, "RedButton1", "WasteClicked", "Waste", "garbage_delete.png", "VendSysLoginHasInventoryTransferModifyPermission"));
            LRouteButtonGrid.Children.Add(CreateActionButton(1, 0, 2, "GreenButton1", "ReturnClicked", "Return", "recycle.png", "VendSysLoginHasInventoryTransferModifyPermission"));
            LRouteButtonGrid.Children.Add(CreateActionButton(1, 1, 2, "PrimaryButton1", "StockCountClicked", "StockCount", "document_check.png", "VendSysLoginHasRouteStockTakeEnterPermission"));
            LRouteButtonGrid.Children.Add(CreateActionButton(2, 0, 2, "PinkButton1", "StockRecountClicked", "StockRecount", "document_check.png", "VendSysLoginHasRouteStockTakeEnterPermission"));
            LRouteButtonGrid.Children.Add(CreateActionButton(2, 1, 2, "BlueButton1", "MicromarketStockCountClicked", "MicromarketStockCount", "document_check.png", "VendSysLoginHasRouteStockTakeEnterPermission"));
            LRouteButtonGrid.Children.Add(CreateActionButton(3, 0, 2, "YellowButton1", "InterRouteTransferClicked", "InterRouteTransfer", "replace2.png", "VendSysLoginHasInventoryTransferModifyPermission"));

            Frame LRouteFrame = CreateSectionFrame(1, 5, CreateSectionGrid("Create New Inventory Transaction", new ScrollView { Content = LRouteButtonGrid }));
            LRouteFrame.Padding = new Thickness(0, 0, 0, 5);
            LRouteFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowRouteTransactions");
            LMainGrid.Children.Add(LRouteFrame);

            //...Warehouse transactions.
            Grid LWarehouseButtonGrid = CreateButtonGrid();
            LWarehouseButtonGrid.Children.Add(CreateActionButton(0, 0, 2, "YellowButton1", "WarehouseStockCountClicked", "WarehouseStockCount", "document_check.png", "HasWarehouseStockTakeEnterPermission"));
            LWarehouseButtonGrid.Children.Add(CreateActionButton(0, 1, 2, "GreenButton1", "WarehouseAdjustmentClicked", "WarehouseAdjustment", "document_check.png", "HasInventoryAdjustmentEnterPermission"));
            LWarehouseButtonGrid.Children.Add(CreateActionButton(1, 0, 2, "BlueButton1", "WarehouseTransferClicked", "WarehouseTransfer", "replace2.png", "HasWarehouseTransferEnterPermission"));
            LWarehouseButtonGrid.Children.Add(CreateActionButton(1, 1, 2, "PinkButton1", "WarehouseStockRecountClicked", "WarehouseStockRecount", "document_check.png", "HasWarehouseStockTakeEnterPermission"));
            LWarehouseButtonGrid.Children.Add(CreateActionButton(2, 0, 3, "GreenButton1", "ReturnClicked", "Return", "recycle.png", "HasInventoryTransferModifyPermission"));
            Button LWarehouseRequisitionButton = CreateActionButton(2, 1, 3, "PurpleButton1", "RequisitionClicked", "Requisition", "clipboard_add.png", "HasInventoryTransferModifyPermission");
            LWarehouseRequisitionButton.VerticalOptions = LayoutOptions.Fill;
            LWarehouseRequisitionButton.HorizontalOptions = LayoutOptions.Fill;
            LWarehouseButtonGrid.Children.Add(LWarehouseRequisitionButton);
            LWarehouseButtonGrid.Children.Add(CreateActionButton(3, 0, 4, "BlueButton1", "InterRouteTransferClicked", "InterRouteTransfer", "replace2.png", "HasInventoryTransferModifyPermission"));

            Frame LWarehouseFrame = CreateSectionFrame(1, 5, CreateSectionGrid("Create New Inventory Transaction", new ScrollView { Content = LWarehouseButtonGrid }));
            LWarehouseFrame.Padding = new Thickness(0, 0, 0, 5);
            LWarehouseFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowWarehouseTransactions");
            LMainGrid.Children.Add(LWarehouseFrame);

            //...Existing transactions.
            TransactionListView = new ListView
            {
                StyleId = "TransactionListView",
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0),
                BackgroundColor = Color.Transparent,
                ItemTemplate = new DataTemplate(LoadTransactionTemplate)
            };
            TransactionListView.SetBinding(ListView.ItemsSourceProperty, "InventoryTransactionList");
            TransactionListView.SetBinding(ListView.SelectedItemProperty, "SelectedTransaction");

            Frame LExistingFrame = CreateSectionFrame(2, 3, CreateSectionGrid("Existing Inventory Transaction", TransactionListView));
            LMainGrid.Children.Add(LExistingFrame);

            //...Footer buttons.
            Grid LFooterGrid = new Grid();
            Grid.SetRow(LFooterGrid, 3);
            LFooterGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            LFooterGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            LFooterGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            Button LCloseButton = new Button { Style = GetResource<Style>("RedButton"), Text = "Close", ImageSource = "delete.png", TextTransform = TextTransform.None };
            LCloseButton.SetBinding(Button.CommandProperty, "CancelClicked");
            Grid.SetColumn(LCloseButton, 0);
            LFooterGrid.Children.Add(LCloseButton);

            Button LPrintButton = new Button { Style = GetResource<Style>("PrimaryButton"), Text = GetIdiomText("Print", "Print Report"), ImageSource = "printer2.png", TextTransform = TextTransform.None };
            LPrintButton.SetBinding(Button.CommandProperty, "PrintReportClicked");
            Grid.SetColumn(LPrintButton, 1);
            LFooterGrid.Children.Add(LPrintButton);

            Button LEditButton = new Button { Style = GetResource<Style>("GreenButton"), TextTransform = TextTransform.None };
            LEditButton.SetBinding(Button.TextProperty, "TransactionViewEditText");
            LEditButton.SetBinding(Button.CommandProperty, "EditInvTransferClicked");
            LEditButton.SetBinding(Button.ImageSourceProperty, "TransactionViewEditImage");
            Grid.SetColumn(LEditButton, 2);
            LFooterGrid.Children.Add(LEditButton);

            LMainGrid.Children.Add(LFooterGrid);

            //...Busy overlay.
            ContentView LBusyOverlay = new ContentView { BackgroundColor = Color.FromRgb(34, 34, 34), Opacity = 0.3, Margin = new Thickness(0) };
            Grid.SetRow(LBusyOverlay, 0);
            LBusyOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");

            ActivityIndicator LBusyIndicator = new ActivityIndicator
            {
                Color = Color.Blue,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 70,
                HeightRequest = 70,
                Margin = new Thickness(0)
            };
            Grid.SetRow(LBusyIndicator, 0);
            LBusyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            LBusyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");

            Grid LRootGrid = new Grid();
            LRootGrid.Children.Add(LMainGrid);
            LRootGrid.Children.Add(LBusyOverlay);
            LRootGrid.Children.Add(LBusyIndicator);
            Content = LRootGrid;
        }

        private static T GetResource<T>(string key)
        {
            // A direct cast, so a missing key or a resource of another type throws while the page
            // is being built.
            return (T)Application.Current.Resources[key];
        }

        private static GridLength GetIdiomRowHeight()
        {
            // Tablets get 95-unit rows and phones 63; any other idiom shares the grid height in
            // equal star parts.
            if (Device.Idiom == TargetIdiom.Tablet)
                return new GridLength(95);
            if (Device.Idiom == TargetIdiom.Phone)
                return new GridLength(63);
            return GridLength.Star;
        }

        private static string GetIdiomText(string phoneText, string tabletText)
        {
            // Any idiom other than tablet or phone returns null, so the Print button then has no
            // text.
            if (Device.Idiom == TargetIdiom.Tablet)
                return tabletText;
            if (Device.Idiom == TargetIdiom.Phone)
                return phoneText;
            return null;
        }

        private static Frame CreateSectionFrame(int row, double margin, View content)
        {
            Frame LFrame = new Frame
            {
                Margin = new Thickness(margin),
                HasShadow = false,
                BorderColor = GetResource<Color>("VendSysDark"),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Content = content
            };
            Grid.SetRow(LFrame, row);
            return LFrame;
        }

        private static Grid CreateSectionGrid(string title, View content)
        {
            Grid LGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            LGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            LGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            Label LLabel = new Label { Style = GetResource<Style>("PrimaryLabel"), Text = title, HorizontalTextAlignment = TextAlignment.Center };
            Grid.SetRow(LLabel, 0);
            LGrid.Children.Add(LLabel);

            // The content goes in the star row, so it fills what the auto-height title leaves.
            Grid.SetRow(content, 1);
            LGrid.Children.Add(content);
            return LGrid;
        }

        private static Grid CreateButtonGrid()
        {
            Grid LGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                ColumnSpacing = 1,
                RowSpacing = 1,
                Margin = new Thickness(0, 0, 0, 5)
            };
            // The width comes from the page's MainWidth, so both button grids follow RedrawPage on
            // every size change.
            LGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding(nameof(MainWidth), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(InventoryTransactionPage))));
            // Four rows by two columns gives eight cells; each section fills seven of them.
            for (int LRow = 0; LRow < 4; LRow++)
                LGrid.RowDefinitions.Add(new RowDefinition { Height = GetIdiomRowHeight() });
            LGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            LGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            return LGrid;
        }

        private static Button CreateActionButton(int row, int column, double margin, string styleKey, string commandPath, string textPath, string image, string enabledPath)
        {
            // The margin is applied on all four sides; the warehouse section passes 2, 3 or 4
            // depending on the row.
            Button LButton = new Button
            {
                Margin = new Thickness(margin),
                Style = GetResource<Style>(styleKey),
                ImageSource = image,
                TextTransform = TextTransform.None
            };
            LButton.SetBinding(Button.CommandProperty, commandPath);
            LButton.SetBinding(Button.TextProperty, textPath);
            LButton.SetBinding(VisualElement.IsEnabledProperty, enabledPath);
            Grid.SetRow(LButton, row);
            Grid.SetColumn(LButton, column);
            return LButton;
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            //...When the page is loaded for the first time.
            RedrawPage();
        }

        private void RedrawPage()
        {
            //...Overcomes any resize bugs that may have occurred.
            double LGridWidth = WindowSizeHandler.GetContainerGridWidth();
            // Width is capped at 1200, then 50 is taken off: 1500 gives 1150, 800 gives 750.
            if (LGridWidth > 1200)
                LGridWidth = 1200;
            MainWidth = LGridWidth - 50;
            // MainWidth is an auto-property that raises nothing itself, so this call is what makes
            // the button grids' bindings pick up the new width.
            OnPropertyChanged("MainWidth");
        }
    }
}
