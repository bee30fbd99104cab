/*
 * Builds, in code, a three-tab panel for a machine's fills, history and alerts, bound to a
 * ServiceMachinesViewModel set as its BindingContext. InitializeComponent stacks a tab strip above
 * a content area that holds column headers and one scrolling list per tab. Each list takes its
 * items from a view-model collection and builds each row through a nested loader class. Three
 * view-model flags decide which tab shows; the headers, lists and tab backgrounds bind to them,
 * while the bold on the tab labels is set here directly. A tap on a tab, or a call to SelectTab,
 * sets one flag true and the other two false.
 */
using Cytatra.VendSysMobileX.Model;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinesAssetInfoView : ContentView
    {
        private Grid AssetInfoStackLayout;
        private Label FillsTabLabel;
        private Label HistoryTabLabel;
        private Label AlertsTabLabel;

        /// <summary>
        /// The cast throws if BindingContext is some other type. If no context is set yet, it
        /// yields null and the selection setters below throw, so tabs must not change before a view
        /// model is bound.
        /// </summary>
        private ServiceMachinesViewModel ViewModel => (ServiceMachinesViewModel)BindingContext;

        // The selected tab is kept by the view model, which the lists and headers bind to.
        private bool AssetInfoFillsSelected
        {
            get => ViewModel.AssetInfoFillsSelected;
            set => ViewModel.AssetInfoFillsSelected = value;
        }

        private bool AssetInfoHistorySelected
        {
            get => ViewModel.AssetInfoHistorySelected;
            set => ViewModel.AssetInfoHistorySelected = value;
        }

        private bool AssetInfoAlertsSelected
        {
            get => ViewModel.AssetInfoAlertsSelected;
            set => ViewModel.AssetInfoAlertsSelected = value;
        }

        public ServiceMachinesAssetInfoView()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Builds the whole tree by hand, and the constructor calls it. Row 0 is Auto, so the tab
        /// strip takes only its own height; row 1 is Star, so the content takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            AssetInfoStackLayout = new Grid
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)Application.Current.Resources["PaleGreenBkg"],
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };
            AssetInfoStackLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AssetInfoStackLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var tabStrip = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = (Color)Application.Current.Resources["PaleGreenBkg"],
                HeightRequest = new OnIdiom<double> { Phone = 40, Tablet = 60 }
            };
            Grid.SetRow(tabStrip, 0);

            FillsTabLabel = CreateTabLabel("Fills");
            HistoryTabLabel = CreateTabLabel("History");
            AlertsTabLabel = CreateTabLabel("Alerts");
            tabStrip.Children.Add(CreateTab(FillsTabLabel, 0, "AssetInfoFillsSelectedBackground", LayoutOptions.StartAndExpand));
            tabStrip.Children.Add(CreateTab(HistoryTabLabel, 1, "AssetInfoHistorySelectedBackground", LayoutOptions.Center));
            tabStrip.Children.Add(CreateTab(AlertsTabLabel, 2, "AssetInfoAlertsSelectedBackground", LayoutOptions.StartAndExpand));
            AssetInfoStackLayout.Children.Add(tabStrip);

            var contentGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetRow(contentGrid, 1);
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var contentStack = new StackLayout();
            contentStack.Children.Add(CreateHeader("AssetInfoFillsSelected", new double[] { 2, 4, 2, 1, 1 }, "Lane", "Product", "Price", "Par", "Fills"));
            contentStack.Children.Add(CreateHeader("AssetInfoHistorySelected", new double[] { 3, 4, 3 }, "Date", "Type", "Sales"));

            var fillsScroll = new ScrollView { HorizontalOptions = LayoutOptions.Fill };
            fillsScroll.SetBinding(VisualElement.IsVisibleProperty, "AssetInfoFillsSelected");
            var fillsList = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(0, 5, 0, 0)
            };
            fillsList.SetBinding(BindableLayout.ItemsSourceProperty, "Fills");
            fillsList.SetBinding(VisualElement.IsVisibleProperty, "AssetInfoFillsSelected");
            BindableLayout.SetItemTemplate(fillsList, new DataTemplate(new FillsTemplateLoader { root = this }.LoadDataTemplate));
            fillsScroll.Content = fillsList;
            contentStack.Children.Add(fillsScroll);

            var historyScroll = new ScrollView { HorizontalOptions = LayoutOptions.Fill };
            historyScroll.SetBinding(VisualElement.IsVisibleProperty, "AssetInfoHistorySelected");
            var historyList = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0, 5, 0, 0)
            };
            historyList.SetBinding(BindableLayout.ItemsSourceProperty, "HistoryRecords");
            historyList.SetBinding(VisualElement.IsVisibleProperty, "AssetInfoHistorySelected");
            BindableLayout.SetItemTemplate(historyList, new DataTemplate(new HistoryTemplateLoader { root = this }.LoadDataTemplate));
            historyScroll.Content = historyList;
            contentStack.Children.Add(historyScroll);

            var alertsScroll = new ScrollView { HorizontalOptions = LayoutOptions.Fill };
            alertsScroll.SetBinding(VisualElement.IsVisibleProperty, "AssetInfoAlertsSelected");
            var alertsList = new StackLayout { HorizontalOptions = LayoutOptions.Fill };
            alertsList.SetBinding(BindableLayout.ItemsSourceProperty, "Alerts");
            BindableLayout.SetItemTemplate(alertsList, new DataTemplate(new AlertsTemplateLoader { root = this }.LoadDataTemplate));
            alertsScroll.Content = alertsList;
            contentStack.Children.Add(alertsScroll);

            contentGrid.Children.Add(contentStack);
            AssetInfoStackLayout.Children.Add(contentGrid);

            Content = AssetInfoStackLayout;
        }

        private static Label CreateTabLabel(string text)
        {
            // The width and height change with device idiom: 220 by 40 on a phone and 240 by 60 on
            // a tablet. The height matches the tab strip.
            var label = new Label
            {
                WidthRequest = new OnIdiom<double> { Phone = 220, Tablet = 240 },
                HeightRequest = new OnIdiom<double> { Phone = 40, Tablet = 60 },
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = text
            };
            // Puts the label in the single cell of the tab grid that CreateTab builds around it.
            Grid.SetRow(label, 0);
            Grid.SetColumn(label, 0);
            return label;
        }

        private Grid CreateTab(Label label, int column, string backgroundPath, LayoutOptions horizontalOptions)
        {
            var tab = new Grid
            {
                Margin = new Thickness(5),
                Padding = new Thickness(5),
                HorizontalOptions = horizontalOptions,
                ClassId = label.Text.ToLower()
            };
            Grid.SetColumn(tab, column);
            // The background color comes from a view-model property, so the highlight on the
            // selected tab follows the view model rather than this code.
            tab.SetBinding(VisualElement.BackgroundColorProperty, backgroundPath);

            var tapGesture = new TapGestureRecognizer();
            // All three tabs share one handler, which tells them apart by the sender's ClassId.
            tapGesture.Tapped += TapGestureRecognizer_Tapped;
            tab.GestureRecognizers.Add(tapGesture);

            tab.Children.Add(label);
            return tab;
        }

        /// <summary>
        /// Shown only while the bound flag in visibilityPath is true. Each title goes in the column
        /// with its own index, so titles[i] takes starWidths[i].
        /// </summary>
        private static Grid CreateHeader(string visibilityPath, double[] starWidths, params string[] titles)
        {
            var header = new Grid { HorizontalOptions = LayoutOptions.Fill };
            header.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // A fixed 0.5-unit row holds the divider line under the titles.
            header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5) });

            var titleGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            Grid.SetColumn(titleGrid, 0);
            Grid.SetRow(titleGrid, 0);
            foreach (double width in starWidths)
            {
                titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(width, GridUnitType.Star) });
            }

            for (int i = 0; i < titles.Length; i++)
            {
                var title = new Label
                {
                    Text = titles[i],
                    FontAttributes = FontAttributes.Bold,
                    FontSize = new OnIdiom<double> { Phone = 12, Tablet = 16 }
                };
                Grid.SetRow(title, 0);
                Grid.SetColumn(title, i);
                titleGrid.Children.Add(title);
            }
            header.Children.Add(titleGrid);

            var divider = new BoxView
            {
                BackgroundColor = (Color)Application.Current.Resources["VendSysLight"],
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0)
            };
            Grid.SetColumn(divider, 0);
            Grid.SetRow(divider, 1);
            header.Children.Add(divider);

            return header;
        }

        /// <summary>
        /// Unknown names, and names with other casing such as "Fills", fall through to default and
        /// change nothing. One flag is set true and the other two false, so only one tab's lists
        /// and headers are visible at a time.
        /// </summary>
        public void SelectTab (string tabName)
        {
            switch (tabName)
            {
                case "fills":
                    AssetInfoFillsSelected = true;
                    FillsTabLabel.FontAttributes = FontAttributes.Bold;
                    AssetInfoHistorySelected = false;
                    HistoryTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoAlertsSelected = false;
                    AlertsTabLabel.FontAttributes = FontAttributes.None;
                    break;
                case "history":
                    AssetInfoFillsSelected = false;
                    FillsTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoHistorySelected = true;
                    HistoryTabLabel.FontAttributes = FontAttributes.Bold;
                    AssetInfoAlertsSelected = false;
                    AlertsTabLabel.FontAttributes = FontAttributes.None;
                    break;
                case "alerts":
                    AssetInfoFillsSelected = false;
                    FillsTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoHistorySelected = false;
                    HistoryTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoAlertsSelected = true;
                    AlertsTabLabel.FontAttributes = FontAttributes.Bold;
                    break;
                default:
                    break;
            }
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The sender is the tab Grid from CreateTab, not the label, because the recognizer is
            // attached to the grid.
            if (sender is View senderView)
            {
                if (senderView.ClassId == "fills")
                {
                    AssetInfoFillsSelected = true;
                    FillsTabLabel.FontAttributes = FontAttributes.Bold;
                    AssetInfoHistorySelected = false;
                    HistoryTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoAlertsSelected = false;
                    AlertsTabLabel.FontAttributes = FontAttributes.None;
                }
                else if (senderView.ClassId == "history")
                {
                    AssetInfoFillsSelected = false;
                    FillsTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoHistorySelected = true;
                    HistoryTabLabel.FontAttributes = FontAttributes.Bold;
                    AssetInfoAlertsSelected = false;
                    AlertsTabLabel.FontAttributes = FontAttributes.None;
                }
                else if (senderView.ClassId == "alerts")
                {
                    AssetInfoFillsSelected = false;
                    FillsTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoHistorySelected = false;
                    HistoryTabLabel.FontAttributes = FontAttributes.None;
                    AssetInfoAlertsSelected = true;
                    AlertsTabLabel.FontAttributes = FontAttributes.Bold;
                }
                
            }
        }

        /// <summary>
        /// Builds each fills row by calling back into the owning view through root.
        /// </summary>
        private sealed class FillsTemplateLoader
        {
            internal ServiceMachinesAssetInfoView root;

            internal object LoadDataTemplate()
            {
                return root.LoadAssetRowTemplate();
            }
        }

        /// <summary>
        /// A history row: date, type and sales under the 3:4:3 history header.
        /// </summary>
        private sealed class HistoryTemplateLoader
        {
            internal ServiceMachinesAssetInfoView root;

            /// <summary>
            /// Uses the same Date, Type and Sales columns and 3:4:3 star widths as the history
            /// header, so each cell lines up under its title.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid { HorizontalOptions = LayoutOptions.Fill };
                string[] paths = { "Date", "Type", "Sales" };
                double[] widths = { 3, 4, 3 };
                for (int i = 0; i < paths.Length; i++)
                {
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(widths[i], GridUnitType.Star) });
                    var label = new Label();
                    // Only column 0, Date, gets the "{0:d}" short-date format. Type and Sales show
                    // their default string form.
                    label.SetBinding(Label.TextProperty, paths[i], stringFormat: i == 0 ? "{0:d}" : null);
                    SetIdiomFontSize(label);
                    Grid.SetColumn(label, i);
                    grid.Children.Add(label);
                }
                return grid;
            }
        }

        private sealed class AlertsTemplateLoader
        {
            internal ServiceMachinesAssetInfoView root;

            internal object LoadDataTemplate()
            {
                // Creates a template from the owning view and builds its content at once,
                // returning a new row for each alert.
                return root.CreateAssetInfoTemplate().CreateContent();
            }
        }
    }
}
