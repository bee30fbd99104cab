/*
 * Compiled-XAML content view that builds its photo collection from markup and exposes it to
 * outside code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MachinePhotosTabView : ContentView
    {
        public MachinePhotosTabView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the markup-named element, which InitializeComponent assigns during construction.
        /// </summary>
        public CollectionView PhotosView => PhotoCollectionView;
    }
}
