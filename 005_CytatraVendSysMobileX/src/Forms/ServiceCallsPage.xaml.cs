using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using MobileXApiModel.Model.Technician;
using Syncfusion.ListView.XForms;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceCallsPage : ContentPage
    {
        private readonly ServiceCallsViewModel viewModel;

        /// <summary>
        /// Refresh, selection, busy state and popup come from bindings to the view model, which
        /// reaches this page through its Page property.
        /// </summary>
        public ServiceCallsPage()
        {
            // Must run first: it builds the XAML tree, including the platform-switched
            // CollectionView and SfListView.
            InitializeComponent();
            viewModel = App.Locator.ServiceCallsViewModel;
            viewModel.Page = this;
            BindingContext = viewModel;
        }

        /// <summary>
        /// The technician menu opened this page to create a call rather than to list them.
        /// </summary>
        public bool CreatingNewServiceCall => Session.IsCreatingNewTechnicianServiceCall;

        /// <summary>
        /// Set when the new call is done; the login menu then reopens the technician menu.
        /// </summary>
        public bool ClosingCreateNewServiceCall
        {
            get => Session.IsClosingCreateNewServiceCall;
            set => Session.IsClosingCreateNewServiceCall = value;
        }

        public View RefreshButton => RefreshListButton;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.OnAppearing();
        }

        private async void ServiceCallTapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            if ((sender as BindableObject)?.BindingContext is TechnicianServiceCallModel serviceCall)
            {
                await viewModel.OnEditServiceCallCommand(serviceCall.Id);
            }
        }
    }
}
