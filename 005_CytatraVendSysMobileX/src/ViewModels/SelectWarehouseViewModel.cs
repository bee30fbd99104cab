/*
 * Backs a screen that fetches warehouses through the web client into a bindable list and lets the
 * user pick one. Picking a warehouse, through the property setter or the OK command, stores it in
 * the session and pushes the next page; with nothing picked an error box is shown instead. The
 * Back command pops the navigation stack. Loading is queued on the main thread from the
 * constructor, so Warehouses stays null until it runs.
 */
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class SelectWarehouseViewModel : ViewModel
    {
        public string WarehouseLabel => Strings.SelectWarehouse;
        public string OkLabel => Strings.OK;
        public string BackLabel => Strings.Back;
        private readonly IWebClient webClient;

        public BindingList<WarehouseModel> Warehouses { get; set; }

        private WarehouseModel _selectedWarehouse;
        public WarehouseModel SelectedWarehouse
        {
            get => _selectedWarehouse;
            set
            {
                _selectedWarehouse = value;
                // Every assignment runs the OK path, including null, which therefore shows the
                // error box rather than navigating.
                OnWarehouseSelected();
            }
        }

        public bool IsRefreshing { get; set; }
        public ICommand BackButtonClicked { get; set; }
        public ICommand OkButtonClicked { get; set; }

        public SelectWarehouseViewModel(IMessageBoxService msgBoxService
                                      ,IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName(string.Format($"SelectWarehouseViewModel: Function: {Utility.GetMethodName()}", ""));

            this.webClient = webClient;

            OkButtonClicked = new Command(async () => await OnOkButtonClickedAsync());
            BackButtonClicked = new Command(async () => await OnBackButtonClickedAsync());

            // Queued rather than awaited because a constructor cannot await; the view sees no list
            // until the load finishes.
            Device.BeginInvokeOnMainThread(async () => await LoadWarehouses());

            RaisePropertyChanged("OkButtonEnabled");
        }

        private async Task LoadWarehouses()
        {
            // The list is replaced before the request, but the view is only told about it after
            // all items are added.
            Warehouses = new BindingList<WarehouseModel>(); // default empty list

            // get list of warehouses
            var result = await webClient.VendSysGetWarehouses(new GetWarehousesRequest
            {
                IncludeAll = false,
                IncludeInactive = false,
                IncludeNullRow = false,
                RegionId = 0
            });
            // Each returned row is copied into a local model holding only its Id and Description.
            foreach (var warehouse in result.Warehouses)
            {
                Warehouses.Add(new WarehouseModel
                {
                    Id = warehouse.Id.GetValueOrDefault(),
                    Description = warehouse.Description
                });
            }

            RaisePropertyChanged(nameof(Warehouses));
        }

        private void OnWarehouseSelected()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await OnOkButtonClickedAsync();
            });
        }

        private async Task OnOkButtonClickedAsync()
        {
            Utility.SaveMethodName(string.Format($"SelectWarehouseViewModel: Function: {Utility.GetMethodName()}", ""));
            if (SelectedWarehouse != null)
            {
                // Stored in the session first so the pushed page can read the choice.
                Session.SelectedWarehouse = SelectedWarehouse;
                await Nav.PushAsync(App.Locator.PrototypePage, true);
            }
            else
            {
                // The SelectWarehouse prompt text doubles as the error message body.
                await ShowOkMessageAsync(Strings.Error, Strings.SelectWarehouse);
            }
        }

        private async Task OnBackButtonClickedAsync()
        {
            Utility.SaveMethodName(string.Format($"SelectWarehouseViewModel: Function: {Utility.GetMethodName()}", ""));
            await Nav.PopAsync(true);
        }
    }
}
