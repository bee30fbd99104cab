/*
 * Builds the page's whole visual tree in code and binds it to the view model taken from
 * App.Locator. InitializeComponent lays out header labels, a scrolling list of account locations
 * whose template puts each name over its machine rows, and the bottom buttons. It then stacks the
 * icons view, the popups, their dimming overlays, a busy indicator and a message box in the root
 * grid's single cell, each shown through a binding. OnAppearing reloads the machines, and row taps
 * pass the row's AssetItem to the view model.
 */
using System;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinesPage : ContentPage
    {
        private Grid AccountsAndAssetsInfoGrid;
        private Label ServiceMachinesLabel;
        private Frame AccountsAndAssetsInfoFrame;
        private ScrollView AccountLocationsAndAssetsScrollView;
        private StackLayout AccountLocationsAssets;
        private Grid AssetInfoDetailsGrid;
        private StackLayout CreateAndPrintServicesOptions;
        private StackLayout CreateAndPrintServicesStatus;
        private readonly ServiceMachinesViewModel viewModel;

        public ServiceMachinesPage()
        {
            InitializeComponent();
            viewModel = App.Locator.ServiceMachinesViewModel;
            BindingContext = viewModel;
            // AssetInfoDetailsGrid is created inside InitializeComponent, so this line must come
            // after that call.
            AssetInfoDetailsGrid.Children.Add(new ServiceMachinesAssetInfoView());
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await viewModel.LoadServiceMachines();
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            viewModel.OnSizeChanged(this);
        }

        /// <summary>
        /// A tapped machine row opens the machine popup.
        /// </summary>
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The tapped element's BindingContext is its row's AssetItem; any other context is
            // ignored.
            if ((sender as BindableObject)?.BindingContext is ServiceMachinesViewModel.AssetItem asset)
            {
                await viewModel.ShowAssetInfo(asset);
            }
        }

        /// <summary>
        /// The check box of a row selects the machine for service or takes it off.
        /// </summary>
        private async void Frame_OnTapped(object sender, EventArgs e)
        {
            if ((sender as BindableObject)?.BindingContext is ServiceMachinesViewModel.AssetItem asset)
            {
                await viewModel.ToggleAsset(asset);
            }
        }

        /// <summary>
        /// Builds an account location: its name over its machine rows.
        /// </summary>
        private sealed class AccountLocationsAssetsTemplateLoader
        {
            internal ServiceMachinesPage root;
            internal object[] parentValues;

            /// <summary>
            /// root must be set before the first item is built, because the header style and the
            /// row template are both read from it.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var header = new Label { Style = root.FindResource<Style>("PrimaryLabel"), FontAttributes = FontAttributes.Bold };
                header.SetBinding(Label.TextProperty, "AccountLocation");
                var assets = new StackLayout { Spacing = 0 };
                assets.SetBinding(BindableLayout.ItemsSourceProperty, "Assets");
                BindableLayout.SetItemTemplate(assets, root.CreateAssetRowTemplate());
                return new StackLayout { Children = { header, assets } };
            }
        }

        private T FindResource<T>(string key)
        {
            // Page resources take precedence over application resources, and the cast throws
            // InvalidCastException if the key holds another type.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return (T)value;
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Children added later to rootGrid draw on top, so the busy grid and message popup cover
        /// every earlier layer.
        /// </summary>
        private void InitializeComponent()
        {
            Style = FindResource<Style>("DefaultPage");
            Title = "Service Machines";
            SetBinding(HeightRequestProperty, new Binding("DeviceHeight"));
            SetBinding(WidthRequestProperty, new Binding("DeviceWidth"));
            SizeChanged += ContentPage_SizeChanged;

            bool isPhone = Device.Idiom == TargetIdiom.Phone;

            var rootGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };

            var contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0, 10, 0, 0)
            };

            AccountsAndAssetsInfoGrid = new Grid { VerticalOptions = LayoutOptions.Fill };
            Grid.SetRow(AccountsAndAssetsInfoGrid, 0);
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AccountsAndAssetsInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            ServiceMachinesLabel = new Label
            {
                Margin = new Thickness(2),
                Style = FindResource<Style>("PrimaryLabelCentered"),
                Text = "Service Machines"
            };
            Grid.SetRow(ServiceMachinesLabel, 0);
            AccountsAndAssetsInfoGrid.Children.Add(ServiceMachinesLabel);

            var routeLabel = new Label
            {
                Margin = new Thickness(2),
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = FindResource<Style>("SecondaryLabelCentered")
            };
            Grid.SetRow(routeLabel, 1);
            routeLabel.SetBinding(Label.TextProperty, new Binding("SelectedRoute"));
            AccountsAndAssetsInfoGrid.Children.Add(routeLabel);

            var serviceDateLabel = new Label
            {
                Margin = new Thickness(2),
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = FindResource<Style>("SecondaryLabelCentered")
            };
            Grid.SetRow(serviceDateLabel, 2);
            serviceDateLabel.SetBinding(Label.TextProperty, new Binding("ServiceDateLabel"));
            AccountsAndAssetsInfoGrid.Children.Add(serviceDateLabel);

            AccountsAndAssetsInfoFrame = new Frame
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HasShadow = false,
                Padding = new Thickness(0),
                Margin = new Thickness(5, 0, 5, 0),
                BorderColor = FindResource<Color>("VendSysLight"),
                IsClippedToBounds = true
            };
            Grid.SetRow(AccountsAndAssetsInfoFrame, 3);

            var infoGrid = new Grid { Padding = new Thickness(0, 0, 0, 5) };
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var countsLayout = new StackLayout
            {
                Padding = new Thickness(0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(countsLayout, 0);

            var accountCountLabel = new Label
            {
                Style = FindResource<Style>("SecondaryLabelCentered"),
                TextColor = Color.Black,
                FontAttributes = FontAttributes.Bold
            };
            accountCountLabel.SetBinding(Label.TextProperty, new Binding("AccountCountLabel"));
            var accountCountFrame = new Frame
            {
                Margin = new Thickness(5),
                HasShadow = false,
                Padding = new Thickness(5),
                BackgroundColor = FindResource<Color>("VendSysLight"),
                CornerRadius = 5f,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Content = accountCountLabel
            };
            countsLayout.Children.Add(accountCountFrame);

            var assetCountLabel = new Label
            {
                Style = FindResource<Style>("SecondaryLabelCentered"),
                TextColor = Color.Black,
                FontAttributes = FontAttributes.Bold
            };
            assetCountLabel.SetBinding(Label.TextProperty, new Binding("AssetCountLabel"));
            var assetCountFrame = new Frame
            {
                Margin = new Thickness(5),
                HasShadow = false,
                Padding = new Thickness(5),
                BackgroundColor = FindResource<Color>("VendSysLight"),
                CornerRadius = 5f,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Content = assetCountLabel
            };
            countsLayout.Children.Add(assetCountFrame);
            infoGrid.Children.Add(countsLayout);

            var openServiceInfoLabel = new Label
            {
                FontSize = isPhone ? 14d : 18d,
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(5, 0, 5, 0),
                FontFamily = "Galim",
                Text = "Select machines to create services. Some of the machines may be auto-selected based on service rules"
            };
            Grid.SetRow(openServiceInfoLabel, 1);
            openServiceInfoLabel.SetBinding(IsVisibleProperty, new Binding("OpenServiceInfoLabelVisible"));
            infoGrid.Children.Add(openServiceInfoLabel);

            AccountLocationsAndAssetsScrollView = new ScrollView { VerticalOptions = LayoutOptions.FillAndExpand };
            Grid.SetRow(AccountLocationsAndAssetsScrollView, 2);

            AccountLocationsAssets = new StackLayout
            {
                Margin = new Thickness(4),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            AccountLocationsAssets.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("AccountLocationsAndAssets"));

            var templateLoader = new AccountLocationsAssetsTemplateLoader();
            var assetsTemplate = new DataTemplate(templateLoader.LoadDataTemplate);
            templateLoader.parentValues = new object[]
            {
                assetsTemplate,
                AccountLocationsAssets,
                AccountLocationsAndAssetsScrollView,
                infoGrid,
                AccountsAndAssetsInfoFrame,
                AccountsAndAssetsInfoGrid,
                contentGrid,
                rootGrid,
                this
            };
            templateLoader.root = this;
            BindableLayout.SetItemTemplate(AccountLocationsAssets, assetsTemplate);

            AccountLocationsAndAssetsScrollView.Content = AccountLocationsAssets;
            infoGrid.Children.Add(AccountLocationsAndAssetsScrollView);
            AccountsAndAssetsInfoFrame.Content = infoGrid;
            AccountsAndAssetsInfoGrid.Children.Add(AccountsAndAssetsInfoFrame);

            var iconsLinkGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(5, 0, 5, 0)
            };
            Grid.SetRow(iconsLinkGrid, 4);
            iconsLinkGrid.SetBinding(IsVisibleProperty, new Binding("OpenServiceInfoLabelVisible"));
            iconsLinkGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            iconsLinkGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var faultImage = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0),
                Source = "Service_Machines_Images_pbLowPriorityFault.png",
                HeightRequest = 16d,
                WidthRequest = 16d
            };
            Grid.SetColumn(faultImage, 0);
            iconsLinkGrid.Children.Add(faultImage);

            var iconsLinkSpan = new Span
            {
                Text = "What do the icons mean?",
                TextColor = Color.Blue,
                TextDecorations = TextDecorations.Underline,
                FontSize = isPhone ? 12d : 16d
            };
            var iconsLinkTap = new TapGestureRecognizer();
            iconsLinkTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("IconsLinkTapped"));
            iconsLinkSpan.GestureRecognizers.Add(iconsLinkTap);
            var iconsLinkText = new FormattedString();
            iconsLinkText.Spans.Add(iconsLinkSpan);
            var iconsLinkLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(0),
                FormattedText = iconsLinkText
            };
            Grid.SetColumn(iconsLinkLabel, 1);
            iconsLinkGrid.Children.Add(iconsLinkLabel);
            AccountsAndAssetsInfoGrid.Children.Add(iconsLinkGrid);

            var buttonsGrid = new Grid();
            Grid.SetRow(buttonsGrid, 5);
            buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            buttonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            buttonsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(isPhone ? 60 : 80) });

            var exitButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("RedButton"),
                Text = "Exit"
            };
            Grid.SetColumn(exitButton, 0);
            exitButton.SetBinding(Button.CommandProperty, new Binding("CancelClicked"));
            buttonsGrid.Children.Add(exitButton);

            var deleteAllRestocksButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("RedButton"),
                Text = "Delete All Restocks"
            };
            Grid.SetColumn(deleteAllRestocksButton, 1);
            deleteAllRestocksButton.SetBinding(Button.CommandProperty, new Binding("DeleteAllRestocksClicked"));
            deleteAllRestocksButton.SetBinding(IsEnabledProperty, new Binding("CanDeleteRestocks"));
            buttonsGrid.Children.Add(deleteAllRestocksButton);

            var createServicesButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("GreenButton"),
                Text = "Create Services"
            };
            Grid.SetColumn(createServicesButton, 2);
            createServicesButton.SetBinding(Button.CommandProperty, new Binding("CreateAndPrintServices"));
            createServicesButton.SetBinding(IsEnabledProperty, new Binding("CanCreateServices"));
            buttonsGrid.Children.Add(createServicesButton);

            AccountsAndAssetsInfoGrid.Children.Add(buttonsGrid);
            contentGrid.Children.Add(AccountsAndAssetsInfoGrid);
            rootGrid.Children.Add(contentGrid);

            var iconsView = new ServiceMachinesIconsView();
            iconsView.SetBinding(IsVisibleProperty, new Binding("ServiceMachinesIconsViewVisible"));
            rootGrid.Children.Add(iconsView);

            ContentView CreateOverlay(string visibleBinding)
            {
                var overlay = new ContentView
                {
                    BackgroundColor = Color.FromHex("#222222"),
                    Opacity = 0.3,
                    Margin = new Thickness(0)
                };
                Grid.SetRow(overlay, 0);
                overlay.SetBinding(IsVisibleProperty, new Binding(visibleBinding));
                return overlay;
            }

            rootGrid.Children.Add(CreateOverlay("AssetInfoPopupVisible"));

            var assetInfoPopup = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = FindResource<Color>("PaleGreenBkg"),
                RowSpacing = 0d
            };
            Grid.SetRow(assetInfoPopup, 0);
            Grid.SetColumn(assetInfoPopup, 0);
            assetInfoPopup.SetBinding(WidthRequestProperty, new Binding("PopupWidth"));
            assetInfoPopup.SetBinding(HeightRequestProperty, new Binding("PopupHeight"));
            assetInfoPopup.SetBinding(IsVisibleProperty, new Binding("AssetInfoPopupVisible"));

            var assetInfoFrame = new Frame
            {
                BorderColor = FindResource<Color>("VendSysDark"),
                HasShadow = false,
                Margin = new Thickness(8),
                BackgroundColor = FindResource<Color>("PaleGreenBkg"),
                Padding = new Thickness(2)
            };
            Grid.SetRow(assetInfoFrame, 0);

            var assetInfoGrid = new Grid();
            assetInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            assetInfoGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            assetInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            assetInfoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var assetHeaderGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetRow(assetHeaderGrid, 0);
            assetHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            assetHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            assetHeaderGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var assetLocationLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = FindResource<Color>("VendSysLight"),
                HorizontalOptions = LayoutOptions.Start,
                FontAttributes = FontAttributes.Bold,
                FontSize = isPhone ? 12d : 16d,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetRow(assetLocationLabel, 0);
            assetLocationLabel.SetBinding(Label.TextProperty, new Binding("SelectedAssetRouteAccountLocation"));
            assetHeaderGrid.Children.Add(assetLocationLabel);

            var assetDescriptionLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                FontAttributes = FontAttributes.Bold,
                FontSize = isPhone ? 12d : 16d,
                Margin = new Thickness(1)
            };
            Grid.SetRow(assetDescriptionLabel, 1);
            Grid.SetColumn(assetDescriptionLabel, 0);
            assetDescriptionLabel.SetBinding(Label.TextProperty, new Binding("SelectedAsset.FullAssetDescription"));
            assetHeaderGrid.Children.Add(assetDescriptionLabel);

            var assetIconsGrid = new Grid
            {
                Margin = new Thickness(2),
                Padding = new Thickness(0)
            };
            Grid.SetRow(assetIconsGrid, 3);

            var assetIconsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };

            Image CreateAssetImage(string sourceBinding, string visibleBinding)
            {
                var image = new Image
                {
                    HeightRequest = 24d,
                    WidthRequest = 24d
                };
                image.SetBinding(Image.SourceProperty, new Binding(sourceBinding));
                image.SetBinding(IsVisibleProperty, new Binding(visibleBinding));
                return image;
            }

            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.ScheduledImage", "SelectedAsset.ScheduledImageVisible"));
            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.MonitoredImage", "SelectedAsset.MonitoredImageVisible"));
            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.PrekittedImage", "SelectedAsset.PrekittedImageVisible"));
            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.IconImage", "SelectedAsset.IconImageVisible"));
            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.WholeAccountServiceImage", "SelectedAsset.WholeAccountServiceImageVisible"));
            assetIconsLayout.Children.Add(CreateAssetImage("SelectedAsset.AlertImage", "SelectedAsset.AlertImageVisible"));

            assetIconsGrid.Children.Add(assetIconsLayout);
            assetHeaderGrid.Children.Add(assetIconsGrid);
            assetInfoGrid.Children.Add(assetHeaderGrid);

            var separator = new BoxView
            {
                BackgroundColor = FindResource<Color>("VendSysDark"),
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill
            };
            Grid.SetRow(separator, 1);
            assetInfoGrid.Children.Add(separator);

            AssetInfoDetailsGrid = new Grid
            {
                BackgroundColor = FindResource<Color>("PaleGreenBkg"),
                HorizontalOptions = LayoutOptions.Fill,
                Padding = new Thickness(0)
            };
            Grid.SetRow(AssetInfoDetailsGrid, 2);
            Grid.SetColumn(AssetInfoDetailsGrid, 0);
            assetInfoGrid.Children.Add(AssetInfoDetailsGrid);

            var assetButtonsGrid = new Grid();
            Grid.SetRow(assetButtonsGrid, 3);
            assetButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            assetButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            assetButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            assetButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(isPhone ? 58 : 80) });

            var hideAssetInfoButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("RedButton"),
                Text = "Exit"
            };
            Grid.SetColumn(hideAssetInfoButton, 0);
            hideAssetInfoButton.SetBinding(Button.CommandProperty, new Binding("HideAssetInfoPopup"));
            assetButtonsGrid.Children.Add(hideAssetInfoButton);

            var deleteRestockButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("RedButton"),
                Text = "Delete Restock"
            };
            Grid.SetColumn(deleteRestockButton, 1);
            deleteRestockButton.SetBinding(Button.CommandProperty, new Binding("DeleteRestockClicked"));
            deleteRestockButton.SetBinding(IsEnabledProperty, new Binding("CanDeleteRestock"));
            assetButtonsGrid.Children.Add(deleteRestockButton);

            var applyRestockButton = new Button
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                Style = FindResource<Style>("GreenButton"),
                Text = "Apply Restock"
            };
            Grid.SetColumn(applyRestockButton, 2);
            applyRestockButton.SetBinding(Button.CommandProperty, new Binding("ApplyRestockClicked"));
            applyRestockButton.SetBinding(IsEnabledProperty, new Binding("CanApplyRestock"));
            assetButtonsGrid.Children.Add(applyRestockButton);

            assetInfoGrid.Children.Add(assetButtonsGrid);
            assetInfoFrame.Content = assetInfoGrid;
            assetInfoPopup.Children.Add(assetInfoFrame);
            rootGrid.Children.Add(assetInfoPopup);

            StackLayout CreatePopupLayout(string visibleBinding)
            {
                var popup = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    BackgroundColor = FindResource<Color>("PaleGreenBkg")
                };
                Grid.SetRow(popup, 0);
                Grid.SetColumn(popup, 0);
                popup.SetBinding(WidthRequestProperty, new Binding("PopupWidth"));
                popup.SetBinding(HeightRequestProperty, new Binding("PopupHeight"));
                popup.SetBinding(IsVisibleProperty, new Binding(visibleBinding));
                return popup;
            }

            rootGrid.Children.Add(CreateOverlay("CreateAndPrintServicesOptionsPopupVisible"));
            CreateAndPrintServicesOptions = CreatePopupLayout("CreateAndPrintServicesOptionsPopupVisible");
            rootGrid.Children.Add(CreateAndPrintServicesOptions);

            rootGrid.Children.Add(CreateOverlay("CreateAndPrintServicesStatusPopupVisible"));
            CreateAndPrintServicesStatus = CreatePopupLayout("CreateAndPrintServicesStatusPopupVisible");
            rootGrid.Children.Add(CreateAndPrintServicesStatus);

            var busyGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            busyGrid.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            busyGrid.Children.Add(CreateOverlay("IsBusy"));

            var busyIndicator = new ActivityIndicator
            {
                Color = Color.Blue,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 70d,
                HeightRequest = 70d,
                Margin = new Thickness(0)
            };
            Grid.SetRow(busyIndicator, 0);
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            busyGrid.Children.Add(busyIndicator);
            rootGrid.Children.Add(busyGrid);

            var messagePopup = new MessagePopup
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            messagePopup.SetBinding(IsVisibleProperty, new Binding("MsgBoxVisible"));
            rootGrid.Children.Add(messagePopup);

            Content = rootGrid;
        }
    }
}
