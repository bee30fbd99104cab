/*
 * Switches one page between the route's order list and a single order being edited, with FoodOrder
 * as the switch: null shows the list and a loaded order shows the editor. Orders are fetched and
 * saved through the web client. Opening an order wires each item's EntryDone to move focus down
 * the list, and saving or cancelling clears FoodOrder and reloads the list. New orders go through
 * the account choice page, which calls OnAccountSelected back on this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The route's food orders from the server: one is opened to enter the quantity of each menu
    /// product for its delivery date and is sent back; a new order starts from a chosen account
    /// and location.
    /// </summary>
    public class FoodOrderViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private readonly IWebClient webClient;
        /// <summary>
        /// Null until the first successful load; a failed load keeps the previous list.
        /// </summary>
        private List<RouteFoodOrder> routeOrders;
        private FoodOrderModel foodOrder;

        public FoodOrderViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"FoodOrderViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            this.webClient = webClient;
            // Missing order, asset or account ids are sent as 0, and an existing order is always
            // opened with location 0.
            EditOrder = new Command<RouteFoodOrder>(async order =>
                await OpenOrderAsync(order.FoodOrder ?? 0, order.MenuId, order.AssetId ?? 0, order.AccountId ?? 0, 0, order.DeliveryDate));
            // The chooser gets this instance so it can hand the chosen account and location back
            // through OnAccountSelected.
            NewOrder = new Command(async () => await Nav.PushAsync(new FoodOrderChooseAccount { BindingContext = new FoodOrderChooseAccountViewModel(this) }));
            SaveClicked = new Command(async () => await OnSaveClicked());
            // Cancel drops the edits without saving and reloads the list.
            CancelClicked = new Command(async () => await CloseOrderAsync());
        }

        public string EditOrderText => "Edit";
        public string NewOrderText => "New Order";
        public string SaveLabel => Strings.Save;
        public string CancelLabel => Strings.Cancel;

        public ICommand EditOrder { get; }
        public ICommand NewOrder { get; }
        public ICommand SaveClicked { get; }
        public ICommand CancelClicked { get; }

        public List<RouteFoodOrder> RouteOrders
        {
            get => routeOrders;
            set
            {
                routeOrders = value;
                RaisePropertyChanged(nameof(RouteOrders));
                // OrderFoodByAsset is computed from this list, so its change is raised along with
                // it.
                RaisePropertyChanged(nameof(OrderFoodByAsset));
            }
        }

        /// <summary>
        /// True when the route's orders are made per machine rather than per account.
        /// </summary>
        public bool OrderFoodByAsset => RouteOrders?.Any(o => o.AssetId.HasValue) == true;

        /// <summary>
        /// The order being edited; null while the list of orders is shown.
        /// </summary>
        public FoodOrderModel FoodOrder
        {
            get => foodOrder;
            set
            {
                foodOrder = value;
                RaisePropertyChanged(nameof(FoodOrder));
                RaisePropertyChanged(nameof(OrderVisible));
                RaisePropertyChanged(nameof(ListVisible));
            }
        }

        public bool OrderVisible => FoodOrder != null;
        public bool ListVisible => FoodOrder == null;

        /// <summary>
        /// The list is reloaded only when no order is open, so returning to the page during an edit
        /// keeps the order; errors are handled inside LoadRouteOrdersAsync, which matters because
        /// this method is async void.
        /// </summary>
        public async void OnAppearing()
        {
            if (FoodOrder == null)
                await LoadRouteOrdersAsync();
        }

        /// <summary>
        /// Called by the account choice page with the account and location of a new order.
        /// </summary>
        public async void OnAccountSelected(FoodOrderChooseAccountViewModel chooser)
        {
            // A new order has id 0 and asset 0, and is requested for today with the chosen
            // account's menu.
            await OpenOrderAsync(0, chooser.SelectedAccount.MenuId, 0, chooser.SelectedAccount.Id, chooser.SelectedLocation.Id, DateTime.Today);
        }

        private async Task LoadRouteOrdersAsync()
        {
            Utility.SaveMethodName($"FoodOrderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                var response = await webClient.GetRouteFoodOrders(DateTime.Today);
                // A success with no orders shows an empty list; a failure shows the server's
                // message and keeps the old list.
                if (response.Response == ResponseCode.Success)
                    RouteOrders = response.RouteFoodOrders?.ToList() ?? new List<RouteFoodOrder>();
                else
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(LoadRouteOrdersAsync));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task OpenOrderAsync(int id, int menuId, int assetId, int accountId, int locationId, DateTime deliveryDate)
        {
            Utility.SaveMethodName($"FoodOrderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                var response = await webClient.GetFoodOrder(id, menuId, assetId, accountId, locationId, deliveryDate);
                // On failure FoodOrder stays as it was, so the list stays visible.
                if (response.Response != ResponseCode.Success)
                {
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    return;
                }
                // One command instance is shared by every item of the order.
                var entryDone = new Command<FoodOrderItemModel>(OnEntryDone);
                response.FoodOrder.FoodOrderItems.ForEach(i => i.EntryDone = entryDone);
                // Set last, after every item has its command, since this switches the page to the
                // order.
                FoodOrder = response.FoodOrder;
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OpenOrderAsync));
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Done on a quantity moves to the next product; after the last the keyboard closes.
        /// </summary>
        private void OnEntryDone(FoodOrderItemModel item)
        {
            var items = FoodOrder.FoodOrderItems;
            int index = items.IndexOf(item);
            // With three items, Done on the first focuses the second and Done on the third hides
            // the keyboard; an item not found in the list also hides it.
            if (index >= 0 && index < items.Count - 1)
                items[index + 1].IsFocused = true;
            else
                Depends.KeyboardListener.HideSoftKeyboard();
        }

        /// <summary>
        /// Sends the order, keeps its id as one made on this device and shows the list again.
        /// </summary>
        private async Task OnSaveClicked()
        {
            Utility.SaveMethodName($"FoodOrderViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                IsBusy = true;
                var response = await webClient.SaveFoodOrder(FoodOrder);
                if (response.Response != ResponseCode.Success)
                {
                    await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    return;
                }
                // The id returned by the server is stored with a description made of the account
                // name and the short delivery date.
                dal.SaveFoodOrderId(new FoodOrderIdModel { FoodOrderId = response.IntegerResult, Description = $"{dal.GetAccountName(FoodOrder.AccountId)} {FoodOrder.DeliveryDate:d}" });
                // Closing reloads the list, so the saved order appears in it.
                await CloseOrderAsync();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(OnSaveClicked));
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task CloseOrderAsync()
        {
            // Cleared before the reload so the list shows while it loads.
            FoodOrder = null;
            await LoadRouteOrdersAsync();
        }
    }
}
