using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LearnBarcodePage : ContentPage
    {
        /// <summary>
        /// Page for giving a barcode to a product; the XAML gives it a new LearnBarcodeViewModel.
        /// </summary>
        public LearnBarcodePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((LearnBarcodeViewModel)BindingContext).OnPageAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((LearnBarcodeViewModel)BindingContext).OnPageDisappearing();
        }
    }
}
