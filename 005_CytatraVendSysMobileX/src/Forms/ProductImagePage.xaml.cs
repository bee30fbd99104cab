/*
 * Hosts a product image editor whose view model is created in the constructor and given the page's
 * imageEditor control. Barcode event handlers are attached while the page is shown and detached
 * when it disappears, and page size changes are passed to the view model.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductImagePage : ContentPage
    {
        private readonly ProductImageViewModel vm;
        
        public ProductImagePage()
        {
            InitializeComponent();
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
            BindingContext = new ProductImageViewModel {  };
            vm = BindingContext as ProductImageViewModel;
            // This must follow InitializeComponent, which creates imageEditor from the XAML.
            vm.ImageEditor = imageEditor;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Handlers attached here are removed in OnDisappearing, so repeated visits don't stack
            // them.
            vm.AttachBarcodeEventHandlers();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            vm.DetachBarcodeEventHandlers();
        }
        
        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            ViewModels.ViewModel _Vm = this.BindingContext as ViewModels.ViewModel;
            // Size changes are forwarded only when the binding context is a ViewModel.
            if (_Vm != null)
            {
                _Vm.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
            }
        }
    }
}
