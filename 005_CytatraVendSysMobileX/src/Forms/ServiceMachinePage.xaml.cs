using CommunityToolkit.Mvvm.Messaging;
using Cytatra.VendSysMobileX.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinePage : ContentPage
    {
        /// <summary>
        /// Not bound from the XAML; the page's bindings resolve against its BindingContext, which
        /// this class never sets.
        /// </summary>
        public string message { get; set; }

        public ServiceMachinePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid the view model shows the current tab in, and the scan button it locks while a
        /// scanned row is scrolled to.
        /// </summary>
        public Grid TabPagePresenter => tabPagePresenter;
        public Button ScanButtonElement => ScanButton;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as ViewModels.ServiceMachineViewModel)?.OnPageAppearing();
        }

        protected override void OnDisappearing()
        {
            (BindingContext as ViewModels.ServiceMachineViewModel)?.OnPageDisappearing();
            base.OnDisappearing();
        }

        /// <summary>
        /// Wired to SizeChanged in the XAML; the popups take their size from the view model.
        /// </summary>
        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
            if (BindingContext is ViewModels.ViewModel vm)
                vm.OnSizeChanged(sender as VisualElement);
        }
    }
}
