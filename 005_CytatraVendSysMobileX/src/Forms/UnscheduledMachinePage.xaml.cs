/*
 * Builds, in code rather than XAML, a page where the user picks an account and then one of its
 * machines. It also holds service, collect and forced-count switches, OCS options, and Cancel/OK
 * buttons. Every control binds by property name to the view model from App.Locator, so values and
 * commands travel through bindings and the page keeps no data of its own. The layout is a five-row
 * grid: show-all toggle, search box, account list, a two-tab area, and buttons. Small helpers
 * build the repeated labels and switches and the widths that depend on device idiom.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.TabView;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class UnscheduledMachinePage : ContentPage
    {
        private SfTabView SfTabView;
        private SfListView MachineListView;

        public UnscheduledMachinePage()
        {
            // Bindings created here only resolve once the next line assigns the binding context,
            // which every child control inherits.
            InitializeComponent();
            BindingContext = App.Locator.UnscheduledMachineViewModel;
        }

        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            // Resizes are forwarded only when the context is a ViewModels.ViewModel and are
            // ignored otherwise.
            if (BindingContext is ViewModels.ViewModel vm)
                vm.OnSizeChanged(sender as VisualElement);
        }

        /// <summary>
        /// DataTemplate calls this once per row, so each account row gets its own view bound to
        /// that row's item.
        /// </summary>
        private object LoadAccountItemTemplate()
        {
            return CreateTwoLineItem("AccountName", "FullAddress");
        }

        private object LoadMachineItemTemplate()
        {
            return CreateTwoLineItem("AssetNumber", "Description");
        }

        /// <summary>
        /// A list row with a bold first line and a second line under it.
        /// </summary>
        private static View CreateTwoLineItem(string firstPath, string secondPath)
        {
            var first = new Label { Style = (Style)GetResource("PrimaryLabelBegin"), FontAttributes = FontAttributes.Bold };
            first.SetBinding(Label.TextProperty, firstPath);
            var second = new Label { Style = (Style)GetResource("SecondaryLabel") };
            second.SetBinding(Label.TextProperty, secondPath);
            return new StackLayout { Padding = new Thickness(2), Spacing = 0, Children = { first, second } };
        }

        private void InitializeComponent()
        {
            Title = "Unscheduled Machine";
            Style = (Style)GetResource("DefaultPage");
            SizeChanged += ContentPage_SizeChanged;

            var mainGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                RowSpacing = 3,
                Margin = new Thickness(10, 0, 10, 0)
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Show all accounts: switch on Android, check box on iOS
            var showAllLayout = new StackLayout
            {
                Padding = new Thickness(2),
                Margin = new Thickness(0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Fill,
                IsVisible = Device.RuntimePlatform == Device.Android
            };
            Grid.SetRow(showAllLayout, 0);
            var showAllLabel = new Label { Style = (Style)GetResource("ItemLabel") };
            showAllLabel.SetBinding(Label.TextProperty, "ShowAllAccountsLabel");
            showAllLayout.Children.Add(showAllLabel);
            var showAllSwitch = new Switch();
            showAllSwitch.SetBinding(Switch.IsToggledProperty, "ShowAllAccounts");
            showAllSwitch.SetBinding(VisualElement.IsEnabledProperty, "ShowAllAccountsEnabled");
            showAllLayout.Children.Add(showAllSwitch);
            mainGrid.Children.Add(showAllLayout);

            var showAllCheckBox = new SfCheckBox
            {
                Margin = new Thickness(3),
                IsVisible = Device.RuntimePlatform == Device.iOS,
                TextColor = Color.Black,
                CheckedColor = Color.Black
            };
            Grid.SetRow(showAllCheckBox, 0);
            showAllCheckBox.SetBinding(SfCheckBox.IsCheckedProperty, "ShowAllAccounts");
            showAllCheckBox.SetBinding(VisualElement.IsEnabledProperty, "ShowAllAccountsEnabled");
            showAllCheckBox.SetBinding(SfCheckBox.TextProperty, "ShowAllAccountsLabel");
            mainGrid.Children.Add(showAllCheckBox);

            // Account search
            var searchGrid = new Grid { Margin = new Thickness(0) };
            Grid.SetRow(searchGrid, 1);
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            var searchIcon = new Image
            {
                Source = ImageSource.FromFile("view.png"),
                Style = (Style)GetResource("IconStyle")
            };
            searchGrid.Children.Add(searchIcon);
            var searchEntry = new Entry
            {
                Style = (Style)GetResource("ItemEntry"),
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(searchEntry, 1);
            searchEntry.SetBinding(Entry.TextProperty, "AccountFilter");
            searchEntry.SetBinding(Entry.PlaceholderProperty, "SearchAccountsLabel");
            searchGrid.Children.Add(searchEntry);
            mainGrid.Children.Add(searchGrid);

            // Accounts
            var accountListView = new SfListView
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Single,
                SelectionBackgroundColor = (Color)GetResource("PaleGray"),
                BackgroundColor = Color.Transparent,
                AutoFitMode = AutoFitMode.DynamicHeight,
                ItemTemplate = new DataTemplate(LoadAccountItemTemplate)
            };
            Grid.SetRow(accountListView, 2);
            accountListView.SetBinding(SfListView.ItemsSourceProperty, "FilteredAccounts");
            accountListView.SetBinding(SfListView.SelectedItemProperty, "SelectedAccount");
            mainGrid.Children.Add(accountListView);

            // Tabs
            var tabFrame = new Frame
            {
                BorderColor = Color.Black,
                HasShadow = false,
                Padding = new Thickness(2),
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };
            Grid.SetRow(tabFrame, 3);

            SfTabView = new SfTabView
            {
                StyleId = "SfTabView",
                EnableSwiping = false,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(4),
                TabHeaderPosition = TabHeaderPosition.Top,
                VisibleHeaderCount = 2
            };
            Grid.SetRow(SfTabView, 2);
            Grid.SetColumn(SfTabView, 0);

            // Machines/Markets tab
            var machinesLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            machinesLayout.Children.Add(CreateAccountNameLabel());

            MachineListView = new SfListView
            {
                StyleId = "MachineListView",
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                AutoFitMode = AutoFitMode.Height,
                SelectionMode = Syncfusion.ListView.XForms.SelectionMode.Single,
                SelectionBackgroundColor = (Color)GetResource("PaleGray"),
                BackgroundColor = Color.Transparent,
                ItemTemplate = new DataTemplate(LoadMachineItemTemplate)
            };
            MachineListView.SetBinding(SfListView.ItemsSourceProperty, "Machines");
            MachineListView.SetBinding(SfListView.SelectedItemProperty, "SelectedMachine", BindingMode.TwoWay);
            MachineListView.SetBinding(VisualElement.IsEnabledProperty, "MachineEnabled");
            machinesLayout.Children.Add(MachineListView);

            var serviceGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Center,
                Scale = IdiomScale()
            };
            serviceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            serviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(30, 15) });
            serviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(70, 85) });
            serviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(30, 15) });
            serviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(70, 85) });
            var serviceSwitch = new Switch();
            Grid.SetRow(serviceSwitch, 0);
            Grid.SetColumn(serviceSwitch, 0);
            serviceSwitch.SetBinding(Switch.IsToggledProperty, "IsService");
            serviceGrid.Children.Add(serviceSwitch);
            serviceGrid.Children.Add(CreateOptionLabel("ServiceLabel", 0, 1));
            var collectSwitch = new Switch();
            Grid.SetRow(collectSwitch, 0);
            Grid.SetColumn(collectSwitch, 2);
            collectSwitch.SetBinding(Switch.IsToggledProperty, "IsCollect");
            serviceGrid.Children.Add(collectSwitch);
            serviceGrid.Children.Add(CreateOptionLabel("CollectLabel", 0, 3));
            machinesLayout.Children.Add(serviceGrid);

            var forcedCountGrid = new Grid
            {
                Scale = IdiomScale(),
                HorizontalOptions = LayoutOptions.Center
            };
            forcedCountGrid.SetBinding(VisualElement.IsVisibleProperty, "IsForcedCountVisible");
            forcedCountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(30, 15) });
            forcedCountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = IdiomWidth(70, 85) });
            forcedCountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });
            forcedCountGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var forcedCountSwitch = new Switch();
            Grid.SetRow(forcedCountSwitch, 0);
            Grid.SetColumn(forcedCountSwitch, 0);
            forcedCountSwitch.SetBinding(Switch.IsToggledProperty, "IsForcedCount");
            forcedCountGrid.Children.Add(forcedCountSwitch);
            forcedCountGrid.Children.Add(CreateOptionLabel("IsForcedCountLabel", 0, 1));
            machinesLayout.Children.Add(forcedCountGrid);

            var machinesTab = new SfTabItem
            {
                Title = "Machines/Markets",
                Content = machinesLayout
            };
            SfTabView.Items.Add(machinesTab);

            // OCS tab
            var ocsLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            ocsLayout.Children.Add(CreateAccountNameLabel());

            var ocsGrid = new Grid { HorizontalOptions = LayoutOptions.Center };
            ocsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ocsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ocsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ocsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ocsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45, GridUnitType.Star) });
            ocsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(55, GridUnitType.Star) });
            ocsGrid.Children.Add(CreateOcsSwitch("IsNewInvoice", 0));
            ocsGrid.Children.Add(CreateOptionLabel("NewInvoiceLabel", 0, 1));
            ocsGrid.Children.Add(CreateOcsSwitch("IsNewOrder", 1));
            ocsGrid.Children.Add(CreateOptionLabel("NewOrderLabel", 1, 1));
            ocsGrid.Children.Add(CreateOcsSwitch("IsNewCredit", 2));
            ocsGrid.Children.Add(CreateOptionLabel("NewCreditLabel", 2, 1));
            ocsGrid.Children.Add(CreateOcsSwitch("IsHistory", 3));
            ocsGrid.Children.Add(CreateOptionLabel("HistoryLabel", 3, 1));
            ocsLayout.Children.Add(ocsGrid);

            var ocsTab = new SfTabItem
            {
                Title = "OCS",
                Content = ocsLayout
            };
            SfTabView.Items.Add(ocsTab);

            tabFrame.Content = SfTabView;
            mainGrid.Children.Add(tabFrame);

            // Buttons
            var buttonGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetRow(buttonGrid, 4);
            buttonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var cancelButton = new Button
            {
                Style = (Style)GetResource("RedButton"),
                Margin = new Thickness(0, 5, 5, 5),
                HorizontalOptions = LayoutOptions.Fill,
                TextTransform = TextTransform.None
            };
            Grid.SetRow(cancelButton, 0);
            Grid.SetColumn(cancelButton, 0);
            cancelButton.SetBinding(Button.TextProperty, "CancelLabel");
            cancelButton.SetBinding(Button.CommandProperty, "CancelButtonClicked");
            buttonGrid.Children.Add(cancelButton);

            var okButton = new Button
            {
                Style = (Style)GetResource("GreenButton"),
                Margin = new Thickness(5),
                HorizontalOptions = LayoutOptions.Fill,
                TextTransform = TextTransform.None
            };
            Grid.SetRow(okButton, 0);
            Grid.SetColumn(okButton, 1);
            okButton.SetBinding(Button.TextProperty, "OkLabel");
            okButton.SetBinding(VisualElement.IsEnabledProperty, "OkButtonEnabled");
            okButton.SetBinding(Button.CommandProperty, "OkButtonClicked");
            buttonGrid.Children.Add(okButton);

            mainGrid.Children.Add(buttonGrid);

            Content = mainGrid;
        }

        private Label CreateAccountNameLabel()
        {
            var label = new Label
            {
                Style = (Style)GetResource("PrimaryLabelCentered"),
                FontAttributes = FontAttributes.Bold,
                TextColor = (Color)GetResource("VendSysDark"),
                HorizontalOptions = LayoutOptions.Center
            };
            // The path goes through SelectedAccount, so both tab headers follow the account the
            // view model currently holds.
            label.SetBinding(Label.TextProperty, "SelectedAccount.AccountName");
            return label;
        }

        private Label CreateOptionLabel(string textPath, int row, int column)
        {
            var label = new Label
            {
                Style = (Style)GetResource("ItemLabel"),
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            label.SetBinding(Label.TextProperty, textPath);
            return label;
        }

        private static Switch CreateOcsSwitch(string toggledPath, int row)
        {
            var toggle = new Switch { HorizontalOptions = LayoutOptions.End };
            Grid.SetRow(toggle, row);
            Grid.SetColumn(toggle, 0);
            toggle.SetBinding(Switch.IsToggledProperty, toggledPath);
            return toggle;
        }

        private static double IdiomScale()
        {
            return Device.Idiom == TargetIdiom.Phone ? 0.8 : 1.0;
        }

        private static GridLength IdiomWidth(double phoneStars, double tabletStars)
        {
            // For example, IdiomWidth(30,15) with IdiomWidth(70,85) splits a row 30:70 on a phone
            // and 15:85 on a tablet, and into equal 1* columns on any other idiom.
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    return new GridLength(phoneStars, GridUnitType.Star);
                case TargetIdiom.Tablet:
                    return new GridLength(tabletStars, GridUnitType.Star);
                default:
                    return GridLength.Star;
            }
        }

        private static object GetResource(string key)
        {
            // Reads application-level resources only, and callers cast the result to the type they
            // expect.
            return Application.Current.Resources[key];
        }
    }
}
