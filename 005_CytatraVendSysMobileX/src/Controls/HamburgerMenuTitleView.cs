/*
 * Builds a title bar in code from a menu button and a label bound to TitleText, laid out in a
 * horizontal stack whose background comes from the VendSysLight resource. On each click the button
 * walks up the parents to the nearest Page, looks up the element named by HamburgerMenuName there,
 * and flips its IsVisible. If there is no page or no such element, the click does nothing.
 */
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A title bar with a menu button that shows or hides the page element named HamburgerMenuName.
    /// </summary>
    public class HamburgerMenuTitleView : ContentView
    {
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(HamburgerMenuTitleView));
        public static readonly BindableProperty HamburgerMenuNameProperty = BindableProperty.Create(nameof(HamburgerMenuName), typeof(string), typeof(HamburgerMenuTitleView));

        public HamburgerMenuTitleView()
        {
            var menuButton = new Button { Text = "\u2630", WidthRequest = 50, BackgroundColor = Color.Transparent, TextColor = Color.White };
            menuButton.Clicked += (s, e) =>
            {
                // The search runs on each click, so it finds whichever page holds the view at that
                // moment.
                Element page = this;
                while (page != null && !(page is Page))
                    page = page.Parent;
                // FindByName looks in the page's name scope. A name that is not registered there
                // returns null.
                var menu = page?.FindByName<VisualElement>(HamburgerMenuName);
                if (menu != null)
                    menu.IsVisible = !menu.IsVisible;
            };
            var title = new Label { TextColor = Color.White, FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            title.SetBinding(Label.TextProperty, new Binding(nameof(TitleText), source: this));
            // A dynamic resource follows later changes to the VendSysLight entry, not just its
            // value when the view is built.
            SetDynamicResource(BackgroundColorProperty, "VendSysLight");
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { menuButton, title } };
        }

        public string TitleText { get => (string)GetValue(TitleTextProperty); set => SetValue(TitleTextProperty, value); }
        public string HamburgerMenuName { get => (string)GetValue(HamburgerMenuNameProperty); set => SetValue(HamburgerMenuNameProperty, value); }
    }
}
