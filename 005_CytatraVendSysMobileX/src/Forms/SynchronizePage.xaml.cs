/*
 * Shows a tabbed synchronize screen and hands most of its behaviour to a view model that it takes
 * from App.Locator. The constructor gives that view model a reference to this page and binds to
 * it. The page then exposes tab switching and the finalize-status layout to the view model through
 * public properties. Lifecycle, back-key and size events are passed on to the view model. The row
 * template for OcsList is built in code, with label styles looked up first in the page's resources
 * and then in the application's.
 */
using System;
using MobileXApiModel;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SynchronizePage : ContentPage
    {
        private int currentPage;

        public SynchronizePage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            var viewModel = App.Locator.SynchronizeViewModel;
            // The view model gets a reference to this page, so it can reach the public members
            // below, such as CurrentPage and StatusLayout.
            viewModel.Page = this;
            BindingContext = viewModel;
            OcsList.ItemTemplate = CreateAccountSalesTemplate();
            // Runs after InitializeComponent, because the setter walks TabPages. It shows the
            // first tab and hides the rest.
            CurrentPage = 0;
        }

        /// <summary>
        /// If BindingContext is null this gives null. If it holds another type, the cast throws.
        /// </summary>
        private SynchronizeViewModel ViewModel => (SynchronizeViewModel)BindingContext;

        /// <summary>
        /// Index of the tab on show; the other tabs are hidden.
        /// </summary>
        public int CurrentPage
        {
            get => currentPage;
            set
            {
                currentPage = value;
                // For example, with three tabs and a value of 1, only child 1 stays visible. A
                // value such as -1 or 3 is not clamped and hides every tab.
                for (int i = 0; i < TabPages.Children.Count; i++)
                {
                    TabPages.Children[i].IsVisible = i == value;
                }
            }
        }

        public int TabPageCount => TabPages.Children.Count;

        public StackLayout StatusLayout => FinalizeStatus.StatusStackLayout;

        public ScrollView StatusScroll => FinalizeStatus.StatusScrollView;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.OnPageAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ViewModel.OnPageDisappearing();
        }

        /// <summary>
        /// The hardware back key does nothing while a sync runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // When CanGoBack is false this returns true, which consumes the key press. Otherwise
            // the default handling decides.
            return !ViewModel.CanGoBack || base.OnBackButtonPressed();
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            // The ?. skips the call when ViewModel is null. A sender that is not a VisualElement
            // is passed on as null.
            ViewModel?.OnSizeChanged(sender as VisualElement);
        }

        private DataTemplate CreateAccountSalesTemplate()
        {
            // The factory runs once for each cell that is created. Bindings match each row item's
            // properties by name, so a misspelt name leaves the label empty.
            return new DataTemplate(() =>
            {
                // Two equal rows. The columns split 50:25:25, so a width of 400 gives 200, 100 and
                // 100. Location sits under the account name, and row 1 is empty in columns 1 and
                // 2.
                var grid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                        new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) }
                    }
                };

                var accountLabel = new Label
                {
                    Style = FindStyle("ListItemGroupHeader"),
                    FontAttributes = FontAttributes.Bold
                };
                accountLabel.SetBinding(Label.TextProperty, "AccountName");
                grid.Children.Add(accountLabel, 0, 0);

                var locationLabel = new Label
                {
                    Style = FindStyle("ListItemSubHeader"),
                    Margin = new Thickness(5, 0, 0, 0)
                };
                locationLabel.SetBinding(Label.TextProperty, "LocationDesc");
                grid.Children.Add(locationLabel, 0, 1);

                var salesTaxLabel = new Label
                {
                    Style = FindStyle("ListItemSubHeader"),
                    HorizontalTextAlignment = TextAlignment.End
                };
                // C formats the value as currency in the current culture, for example 1.5 shows as
                // "$1.50" under en-US.
                salesTaxLabel.SetBinding(Label.TextProperty, "SalesTax", stringFormat: "{0:C}");
                grid.Children.Add(salesTaxLabel, 1, 0);

                var salesTotalLabel = new Label
                {
                    Style = FindStyle("ListItemSubHeader"),
                    HorizontalTextAlignment = TextAlignment.End
                };
                salesTotalLabel.SetBinding(Label.TextProperty, "SalesTotal", stringFormat: "{0:C}");
                grid.Children.Add(salesTotalLabel, 2, 0);

                return new ViewCell { View = grid };
            });
        }

        /// <summary>
        /// A key defined in the page's resources wins over the same key in the application's. A
        /// missing key, or a value that is not a Style, yields null, and the label keeps its
        /// default look.
        /// </summary>
        private Style FindStyle(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as Style;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}
