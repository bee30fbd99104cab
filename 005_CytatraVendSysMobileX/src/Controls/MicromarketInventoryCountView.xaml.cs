/*
 * Hosts the micromarket inventory count layout, keeps its binding context as a typed view model,
 * and exposes the XAML camera placeholder grid and inventory list to outside code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicromarketInventoryCountView : ContentView
    {
        MicromarketInventoryViewModel viewModel;

        public MicromarketInventoryCountView()
        {
            InitializeComponent();
        }
         
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The as cast yields null for any other binding context type, so viewModel needs a
            // null check before use.
            viewModel = BindingContext as MicromarketInventoryViewModel;
        }

        /// <summary>
        /// The named grid is set by InitializeComponent, so it is available once the constructor
        /// has run.
        /// </summary>
        public Grid CameraViewPlaceholder
        {
            get
            {
                return cameraViewPlaceholder;
            }
        }

        public ListView InventoryListView
        {
            get
            {
                return inventoryListView;
            }
        }
    }
}
