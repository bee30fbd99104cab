using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms.ViewModels;
using Syncfusion.ListView.XForms;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCallsPage : ContentPage
    {
        /// <summary>
        /// Has no code-behind logic; refresh, selection, busy state and popup come from bindings to
        /// BindingContext in XAML.
        /// </summary>
        public ServiceCallsPage()
        {
            // Must run first: it builds the XAML tree, including the platform-switched
            // CollectionView and SfListView.
            InitializeComponent();
        }
    }
}
