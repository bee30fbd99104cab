/*
 * Builds a white column of the header view, the bound item rows and the footer view, and rebuilds
 * it whenever any of the six bindable properties changes. The constructor and every
 * property-changed callback run the same Build method, so the panel always matches the current
 * property values. Build reapplies the template and source to one fixed inner StackLayout, then
 * clears and re-adds the children in header, items, footer order.
 */
using System.Collections;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A drop-down menu panel: the header view (MenuHeight high), one row per item of ItemsSource
    /// drawn with ItemTemplate, then the footer view, MenuWidth wide at the top left.
    /// HamburgerMenuTitleView shows and hides it.
    /// </summary>
    public class HamburgerMenuView : ContentView
    {
        /// <summary>
        /// Every property is made through Create below, so a change to any of them, including a new
        /// MenuHeight, rebuilds the whole panel.
        /// </summary>
        public static readonly BindableProperty MenuHeightProperty = Create(nameof(MenuHeight), typeof(double), 50d);
        public static readonly BindableProperty MenuWidthProperty = Create(nameof(MenuWidth), typeof(double), 260d);
        public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null);
        public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null);
        public static readonly BindableProperty HeaderViewProperty = Create(nameof(HeaderView), typeof(View), null);
        public static readonly BindableProperty FooterViewProperty = Create(nameof(FooterView), typeof(View), null);

        /// <summary>
        /// menu is the view's Content; items is the inner layout that BindableLayout fills with one
        /// row per item.
        /// </summary>
        private readonly StackLayout menu = new StackLayout { Spacing = 0, BackgroundColor = Color.White };
        private readonly StackLayout items = new StackLayout { Spacing = 0 };

        public HamburgerMenuView()
        {
            // Start on both axes keeps the panel at the top left at its own size instead of
            // stretching over its container.
            HorizontalOptions = LayoutOptions.Start;
            VerticalOptions = LayoutOptions.Start;
            Content = menu;
            // Property-changed callbacks do not fire for default values, so Build runs once here
            // to lay out the panel with the defaults.
            Build();
        }

        public double MenuHeight { get => (double)GetValue(MenuHeightProperty); set => SetValue(MenuHeightProperty, value); }
        public double MenuWidth { get => (double)GetValue(MenuWidthProperty); set => SetValue(MenuWidthProperty, value); }
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public View HeaderView { get => (View)GetValue(HeaderViewProperty); set => SetValue(HeaderViewProperty, value); }
        public View FooterView { get => (View)GetValue(FooterViewProperty); set => SetValue(FooterViewProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue)
        {
            return BindableProperty.Create(name, type, typeof(HamburgerMenuView), defaultValue, propertyChanged: (b, o, n) => ((HamburgerMenuView)b).Build());
        }

        private void Build()
        {
            BindableLayout.SetItemTemplate(items, ItemTemplate);
            BindableLayout.SetItemsSource(items, ItemsSource);
            menu.WidthRequest = MenuWidth;
            // Clearing first means a rebuild does not add the header, rows or footer twice, and a
            // replaced header or footer is dropped.
            menu.Children.Clear();
            if (HeaderView != null)
            {
                // MenuHeight overrides any HeightRequest the header view had, so with the default
                // the header is 50 high.
                HeaderView.HeightRequest = MenuHeight;
                menu.Children.Add(HeaderView);
            }
            menu.Children.Add(items);
            if (FooterView != null)
                menu.Children.Add(FooterView);
        }
    }
}
