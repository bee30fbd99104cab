using System;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// The menu a VendSys user reaches after logging in. The warehouse, route and date pickers stay
    /// hidden until a tap on their label opens them; a choice goes to the view model, which may
    /// refuse it and put the picker back.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VendSysLoginMenuPage : ContentPage
    {
        private readonly VendSysLoginMenuViewModel viewModel;

        public VendSysLoginMenuPage()
        {
            InitializeComponent();
            viewModel = App.Locator.VendSysLoginMenuViewModel;
            viewModel.VendSysLoginMenuPage = this;
            BindingContext = viewModel;
        }

        private void WarehouseValuePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WarehouseValuePicker.SelectedIndex != viewModel.SelectedWarehouseIndex)
            {
                viewModel.SelectedWarehouseIndex = WarehouseValuePicker.SelectedIndex;
            }
        }

        private void RouteValuePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RouteValuePicker.SelectedIndex != viewModel.SelectedRouteIndex)
            {
                viewModel.SelectedRouteIndex = RouteValuePicker.SelectedIndex;
            }
        }

        private void ScheduleDateValuePicker_DateSelected(object sender, DateChangedEventArgs e)
        {
            viewModel.SelectedScheduleDate = e.NewDate;
        }
    }
}
