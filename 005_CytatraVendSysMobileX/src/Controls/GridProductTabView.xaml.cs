/*
 * Loads compiled XAML markup and exposes its camera placeholder grid, product list and a
 * separately settable selected item to outside code.
 */
using System;
using System.Threading.Tasks;
using Syncfusion.ListView.XForms;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Models;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GridProductTabView : ContentView
    {
        public GridProductTabView()
        {
            // Fills the named XAML fields returned by the properties below, so they hold null
            // until this has run.
            InitializeComponent();
        }

        public Grid CameraViewPlaceHolder => cameraViewPlaceholder;
        /// <summary>
        /// Plain stored value, not linked to the list's own selection.
        /// </summary>
        public RestockDetailView SelectedItem { get; set; }
        public SfListView ListView => ProductsList;

    }
}
