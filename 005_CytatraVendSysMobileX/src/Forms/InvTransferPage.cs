/*
 * Builds the rows of a menu list for an inventory transfer page that holds a transfer service, a
 * list of selected terminals and colour settings. The nested loader creates each row in code: a
 * label showing the bound item above a thin grey separator. Every label's tap is routed to a
 * shared handler on root.
 */
using MobileXApiModel.Web.MobileXAPIService;
using Cytatra.SyncErrorLogClient;
using Cytatra.VendsysMobileX.Model.Database;
using Cytatra.VendsysMobileX.Services.Classes;
using Cytatra.VendSysMobileX.Classes;
using Cytatra.VendSysMobileX.Popups.PopupViews;
using Cytatra.VendSysMobileX.ViewModels;
using System.Collections.Generic;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.BadgeView;
using Syncfusion.XForms.Buttons;
using Cytatra.VendSysMobileX.Controls.PopupTabViews;

using System.Net.Http.Headers;
using Cytatra.VendSysMobileX.Controls.Cards;

using Cytatra.VendSysMobileX.DependencyInjection;
using Cytatra.VendSysMobileX.Services.Classes;
using Cytatra.VendSysMobileX.Services.Interfaces;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
	public partial class InvTransferPage : ContentPage
	{
               
        /// <summary>
        /// Resolved through Xamarin's DependencyService when the page is created, so a service must
        /// be registered before then.
        /// </summary>
        IAPIInvTransferService _apiService =  DependencyService.Get<IAPIInvTransferService>();

        
        List<TerminalSelection> _selectedTerminal = new List<TerminalSelection>();

        /// <summary>
        /// Read from application resources at construction, so a missing PrimaryColor key or a
        /// non-Color value makes creating the page throw.
        /// </summary>
        private Color _selectionColor = (Color)Application.Current.Resources["PrimaryColor"];

        public string BackGroundColor;

      
        public string CurrentSelectedTerminalCode;

        private sealed partial class MenuItemTemplateLoader
        {
            internal object LoadDataTemplate()
            {
                var layout = new Xamarin.Forms.Grid
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    Margin = new Thickness(0)
                };
                // Row 0 sizes to the label's height.
                layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Row 1 is one unit tall and holds only the separator.
                layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                var labelGrid = new Xamarin.Forms.Grid
                {
                    Padding = new Thickness(0),
                    Margin = new Thickness(0)
                };
                Xamarin.Forms.Grid.SetColumn(labelGrid, 0);
                Xamarin.Forms.Grid.SetRow(labelGrid, 0);

                object darkColor;
                // A VendSysDark colour in root's own resources takes precedence; otherwise the
                // application-wide value is used.
                if (!root.Resources.TryGetValue("VendSysDark", out darkColor))
                    darkColor = Application.Current.Resources["VendSysDark"];

                var label = new Label
                {
                    TextColor = (Color)darkColor,
                    Padding = new Thickness(2, 5, 0, 5)
                };
                // Path "." binds to the whole item, so each row displays the item itself rather
                // than a property of it.
                label.SetBinding(Label.TextProperty, ".");

                var tapGesture = new TapGestureRecognizer();
                // All rows share this one handler, so it must identify the tapped row from the
                // sender or its binding context.
                tapGesture.Tapped += root.HamburgerMenuTapGestureRecognizer_Tapped;
                label.GestureRecognizers.Add(tapGesture);

                labelGrid.Children.Add(label);
                layout.Children.Add(labelGrid);

                // The half-unit height sits inside the one-unit row, leaving a small gap beneath
                // the line.
                var separator = new BoxView
                {
                    HeightRequest = 0.5,
                    BackgroundColor = Color.Gray,
                    HorizontalOptions = LayoutOptions.Fill
                };
                Xamarin.Forms.Grid.SetColumn(separator, 0);
                Xamarin.Forms.Grid.SetRow(separator, 1);
                layout.Children.Add(separator);

                return layout;
            }
        }

    }
}
