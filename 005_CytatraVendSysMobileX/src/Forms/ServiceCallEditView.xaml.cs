/*
 * Edits one technician service call held by ServiceCallsViewModel as SelectedServiceCall, with the
 * view model also supplying the lookup lists, the busy state and the load, save and cancel
 * operations. The constructor wires the item templates and starts an asynchronous load, after
 * which the page binds to the call, fills its pickers and shows the current tab. Picker changes
 * write ids into the call and, for account, complaint and cause, clear dependent ids and reload
 * the lists below them before the pickers are redrawn. Photos are wrapped in ServiceCallPhotoModel
 * for display and unwrapped to plain ServiceCallPhoto objects only for the duration of a save.
 * Product choice runs in an overlay that ticks the call's current products and then replaces the
 * call's product collection with the ticked ones.
 */
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Helpers;
using MobileXClient;
using Xamarin.Essentials;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView : ContentPage
    {
        private readonly ServiceCallsViewModel serviceCallsViewModel;
        private readonly Func<bool> _providedBackAction;

        /// <summary>
        /// Edits the service call with the id, or a new one when the id is 0. Back cancels the
        /// edit; Save sends the call's updates.
        /// </summary>
        public ServiceCallEditView(ServiceCallsViewModel serviceCallsViewModel, int serviceCallId)
            : this()
        {
            this.serviceCallsViewModel = serviceCallsViewModel;
            _providedBackAction = () =>
            {
                // The cancel task is discarded, not awaited, so the back action returns true at
                // once while the cancel runs on.
                _ = serviceCallsViewModel.OnCancelEditServiceCall();
                return true;
            };
            // The busy indicator binds to the view model, because the page's own BindingContext
            // later becomes the call itself.
            BusyIndicator.BindingContext = serviceCallsViewModel;
            BindableLayout.SetItemTemplate(ProductsLayout, CreateServiceCallProductTemplate());
            BindableLayout.SetItemTemplate(PhotosLayout, new DataTemplate(() => new ServiceCallPhotoTemplate { root = this }.LoadDataTemplate()));
            // LoadServiceCall is async void, so the constructor returns before the call is loaded
            // and the pickers and tabs are filled only once it finishes.
            LoadServiceCall(serviceCallId);
        }

        /// <summary>
        /// The photo tiles' width.
        /// </summary>
        public double ServiceCallPhotoWidth => 150;

        private async void LoadServiceCall(int serviceCallId)
        {
            await serviceCallsViewModel.OnLoadServiceCallCommand(serviceCallId);
            // If the view model produced no selected call, nothing is bound and the pickers and
            // tabs stay unfilled.
            if (Model == null)
            {
                return;
            }

            // The page shows the photos through ServiceCallPhotoModel; a new call's machine is
            // chosen from the account's.
            Model.Photos = new ObservableCollection<ServiceCallPhoto>(Model.Photos.Select(p => new ServiceCallPhotoModel(p)));
            // The or-assignment keeps a machine that is already selectable selectable, and forces
            // the machine picker on for a new call.
            Model.MachineSelectable |= Creating;
            AccountPicker.IsVisible = Creating;
            // Binding happens after the photos are replaced, so the bindings see the wrapped photo
            // objects from the start.
            BindingContext = Model;
            ShowChoices();
            ShowTab();
        }

        private bool Creating => serviceCallsViewModel.Page.CreatingNewServiceCall;

        private bool IsLoading
        {
            get => serviceCallsViewModel.IsBusy;
            set => serviceCallsViewModel.IsBusy = value;
        }

        private List<TechnicianServiceCallProduct> AllServiceCallProducts => serviceCallsViewModel.AllServiceCallProducts;

        private TechnicianServiceCallModel Model => serviceCallsViewModel.SelectedServiceCall;

        /// <summary>
        /// True while ShowChoices assigns items and selections, which raise SelectedIndexChanged;
        /// the handler then returns early, so redrawing neither writes back into the call nor
        /// recurses through the handler's own ShowChoices call.
        /// </summary>
        private bool showingChoices;

        /// <summary>
        /// Fills the pickers with the view model's lists, each showing the call's own choice.
        /// </summary>
        private void ShowChoices()
        {
            showingChoices = true;
            // The accounts are listed as key/value pairs, and the account case in
            // Choice_SelectedIndexChanged matches on that same pair type.
            Show(AccountPicker, serviceCallsViewModel.Accounts.ToList(), a => a.Key == Model.AccountId);
            Show(MachinePicker, serviceCallsViewModel.ServiceCallAssets, a => a.AssetId == Model.AssetId);
            Show(ComplaintPicker, serviceCallsViewModel.Complaints, c => c.Id == Model.ServiceCallComplaintId);
            Show(CausePicker, serviceCallsViewModel.Causes, c => c.Id == Model.CauseId);
            Show(CorrectionPicker, serviceCallsViewModel.Corrections, c => c.Id == Model.CorrectionId);
            Show(TechnicianPicker, serviceCallsViewModel.Technicians, t => t.Id == Model.TechnicianId);
            Show(StatusPicker, serviceCallsViewModel.ServiceCallStatuses, s => s.Id == Model.StatusId);
            showingChoices = false;
        }

        private static void Show<T>(Picker picker, List<T> items, Func<T, bool> chosen)
        {
            picker.ItemsSource = items;
            // A null list selects nothing. With no match, FirstOrDefault yields null for class
            // items, but for the account pairs it yields the default pair, whose Key is 0.
            picker.SelectedItem = (items ?? new List<T>()).FirstOrDefault(chosen);
        }

        /// <summary>
        /// A choice goes to the call; a new account, complaint or cause loads what is chosen under it.
        /// </summary>
        async void Choice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (showingChoices)
            {
                return;
            }

            // The type of the selected item tells which picker fired, so one handler serves all
            // seven pickers.
            switch (((Picker)sender).SelectedItem)
            {
                case KeyValuePair<int, string> account:
                    Model.AccountId = account.Key;
                    // A machine belongs to an account, so changing the account clears the machine
                    // together with its location and route before the account's details are
                    // refreshed.
                    Model.AssetId = Model.LocationId = Model.RouteId = null;
                    await serviceCallsViewModel.RefreshNewServiceCallAccountDetails();
                    break;
                case ServiceCallAsset asset:
                    Model.AssetId = asset.AssetId;
                    Model.LocationId = asset.LocationId;
                    Model.RouteId = asset.RouteId;
                    break;
                case TechnicianServiceCallComplaint complaint:
                    Model.ServiceCallComplaintId = complaint.Id;
                    // Complaint, cause and correction form a chain: a new complaint clears both
                    // lower ids and empties the corrections list, because no cause has been chosen
                    // yet.
                    Model.CauseId = null;
                    Model.CorrectionId = null;
                    serviceCallsViewModel.Corrections = new List<TechnicianServiceCallCorrection>();
                    await serviceCallsViewModel.RefreshCauses(complaint.Id);
                    break;
                case TechnicianServiceCallCause cause:
                    Model.CauseId = cause.Id;
                    Model.CorrectionId = null;
                    await serviceCallsViewModel.RefreshCorrections(cause.Id);
                    break;
                case TechnicianServiceCallCorrection correction:
                    Model.CorrectionId = correction.Id;
                    break;
                case ServiceCallTechnician technician:
                    Model.TechnicianId = technician.Id;
                    break;
                case ServiceCallStatus status:
                    Model.StatusId = status.Id;
                    break;
            }
            // Redrawing shows the lists the view model just refreshed. After a complaint change,
            // for example, CausePicker gets the new causes with nothing selected, because CauseId
            // is now null.
            ShowChoices();
        }

        /// <summary>
        /// New adds a complaint, cause or correction on the device; Edit changes the chosen one's
        /// description. Either goes to the server with the call's next save.
        /// </summary>
        async void Lookup_Clicked(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // The button's ClassId ("Complaint", "Cause" or another value) names its picker. For
            // example, "Cause" finds CausePicker.
            var picker = (Picker)FindByName(button.ClassId + "Picker");
            int? id = null;
            string description = null;
            // For Edit, the id and text come from the picker's selected item, and the method
            // returns without prompting if nothing of a matching type is selected. For New, the id
            // stays null.
            if (button.Text == "Edit")
            {
                switch (picker.SelectedItem)
                {
                    case TechnicianServiceCallComplaint complaint:
                        (id, description) = (complaint.Id, complaint.Description);
                        break;
                    case TechnicianServiceCallCause cause:
                        (id, description) = (cause.Id, cause.Description);
                        break;
                    case TechnicianServiceCallCorrection correction:
                        (id, description) = (correction.Id, correction.Description);
                        break;
                    default:
                        return;
                }
            }

            description = await DisplayPromptAsync(button.ClassId, null, initialValue: description);
            // The default branch handles every ClassId other than Complaint and Cause, meaning the
            // correction buttons.
            switch (button.ClassId)
            {
                case "Complaint":
                    serviceCallsViewModel.AddEditComplaint(description, id);
                    await serviceCallsViewModel.RefreshComplaints();
                    break;
                case "Cause":
                    serviceCallsViewModel.AddEditCause(description, id);
                    // Causes are reloaded for the call's current complaint, or for id 0 when no
                    // complaint is set.
                    await serviceCallsViewModel.RefreshCauses(Model.ServiceCallComplaintId.GetValueOrDefault());
                    break;
                default:
                    serviceCallsViewModel.AddEditCorrection(description, id);
                    await serviceCallsViewModel.RefreshCorrections(Model.CauseId.GetValueOrDefault());
                    break;
            }
            ShowChoices();
        }

        /// <summary>
        /// Shows the tab of the button, which is disabled while its tab shows.
        /// </summary>
        void TabButton_Clicked(object sender, EventArgs e)
        {
            // Pressing the Products button, for example, sets only ProductsViewTabButtonEnabled to
            // false. ShowTab then disables that button, shows ProductsView and hides the other two
            // views. Because the flags live on the call, the tab survives a reload of the page.
            Model.DetailsViewTabButtonEnabled = sender != DetailsTabButton;
            Model.ProductsViewTabButtonEnabled = sender != ProductsTabButton;
            Model.HistoryViewTabButtonEnabled = sender != HistoryTabButton;
            ShowTab();
        }

        private void ShowTab()
        {
            DetailsTabButton.IsEnabled = Model.DetailsViewTabButtonEnabled;
            DetailsView.IsVisible = !Model.DetailsViewTabButtonEnabled;
            ProductsTabButton.IsEnabled = Model.ProductsViewTabButtonEnabled;
            ProductsView.IsVisible = !Model.ProductsViewTabButtonEnabled;
            HistoryTabButton.IsEnabled = Model.HistoryViewTabButtonEnabled;
            HistoryView.IsVisible = !Model.HistoryViewTabButtonEnabled;
        }

        /// <summary>
        /// The camera's picture is a new photo of the call, sent with the call's next save.
        /// </summary>
        async void TakePhoto_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null result means no picture was taken, and nothing is added.
                var photo = await MediaPicker.CapturePhotoAsync();
                if (photo == null)
                {
                    return;
                }

                using (var stream = await photo.OpenReadAsync())
                using (var memory = new MemoryStream())
                {
                    await stream.CopyToAsync(memory);
                    // Unsaved photos get negative ids below every existing id: with ids 12 and 15
                    // the new one is min(0, 12) - 1 = -1, the next is -2, and an empty list also
                    // gives -1.
                    Model.Photos.Add(new ServiceCallPhotoModel(new ServiceCallPhoto
                    {
                        Id = Math.Min(0, Model.Photos.Select(p => p.Id).DefaultIfEmpty(0).Min()) - 1,
                        ServiceCallId = Model.Id,
                        Photo = memory.ToArray(),
                        DateTimeTaken = DateTime.Now,
                        TakenBy = Session.VendsysUser.UserSession.UserId
                    }));
                }
            }
            catch (Exception ex)
            {
                // Failures from the camera or from copying the stream go to the view model's
                // handler instead of escaping the async void method.
                await serviceCallsViewModel.HandleExceptionAsync(ex, nameof(TakePhoto_Clicked));
            }
        }

        /// <summary>
        /// Opens the product choice, with the call's products ticked.
        /// </summary>
        async void AddProducts_Clicked(object sender, EventArgs e)
        {
            if (await serviceCallsViewModel.LoadAllServiceCallProducts())
            {
                // A product is ticked only if the call already holds its ProductId. When the call
                // has no product collection at all, nothing is ticked.
                AllServiceCallProducts.ForEach(p => p.Selected = Model.Products?.Any(c => c.ProductId == p.ProductId) == true);
                // Clearing the source first makes the layout rebuild its items even though the
                // same list instance is set again.
                BindableLayout.SetItemsSource(AllProductsLayout, null);
                BindableLayout.SetItemsSource(AllProductsLayout, AllServiceCallProducts);
                SelectProductsView.IsVisible = true;
            }
        }

        /// <summary>
        /// The photos go to the server as the API's own type.
        /// </summary>
        async void Save_Clicked(object sender, EventArgs e)
        {
            // The wrapped collection is kept aside, plain copies including captions are sent, and
            // the original collection is then restored so the page keeps its display objects.
            var photos = Model.Photos;
            Model.Photos = new ObservableCollection<ServiceCallPhoto>(photos.Select(p => new ServiceCallPhoto { Id = p.Id, ServiceCallId = p.ServiceCallId, Photo = p.Photo, DateTimeTaken = p.DateTimeTaken, TakenBy = p.TakenBy, Caption = p.Caption }));
            await serviceCallsViewModel.OnUpdateServiceCallDetails();
            Model.Photos = photos;
        }

        /// <summary>
        /// Shows who took the photo, and when, under its caption.
        /// </summary>
        async void ServiceCallPhoto_Tapped(object sender, EventArgs e)
        {
            // Each tile's BindingContext is its photo, so the sender identifies which photo was
            // tapped.
            if ((sender as BindableObject)?.BindingContext is ServiceCallPhoto photo)
            {
                await DisplayAlert(photo.Caption, $"{photo.TakenBy} {photo.DateTimeTaken}", Strings.OK);
            }
        }

        /// <summary>
        /// Takes a photo that was not saved yet off the call.
        /// </summary>
        void DeleteImageButton_Clicked(object sender, EventArgs e)
        {
            if ((sender as BindableObject)?.BindingContext is ServiceCallPhoto photo)
            {
                // The photo leaves the call's collection, so it is not included in the next save.
                Model.Photos.Remove(photo);
            }
        }

        /// <summary>
        /// Ends choosing products: no product stays ticked.
        /// </summary>
        void CancelSelectServiceCallProduct_Clicked(object sender, EventArgs e)
        {
            // Also used by SaveNewServiceCallProducts_Clicked to close the overlay once the choice
            // has been copied.
            AllServiceCallProducts.ForEach(p => p.Selected = false);
            SelectProductsView.IsVisible = false;
        }

        async void SaveNewServiceCallProducts_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // IsLoading sets the view model's IsBusy, which the busy indicator is bound to.
                IsLoading = true;

                //Task needed in order to see the busyindicator change to view
                await Task.Delay(100);

                // The ticked products are taken in description order, which becomes the call's
                // product order.
                var products = AllServiceCallProducts.Where(p => p.Selected)
                                                     .OrderBy(p => p.Description)
                                                     .ToList();

                // An existing collection is cleared and refilled rather than replaced, so anything
                // bound to it sees the change. A new collection is created only when the call has
                // none.
                serviceCallsViewModel.SelectedServiceCall.Products = serviceCallsViewModel.SelectedServiceCall.Products ?? new ObservableCollection<TechnicianServiceCallProduct>();
                serviceCallsViewModel.SelectedServiceCall.Products.Clear();
                products.ForEach(p => serviceCallsViewModel.SelectedServiceCall.Products.Add(p));

                CancelSelectServiceCallProduct_Clicked(sender, e);
            }
            catch (Exception ex)
            {
                await serviceCallsViewModel.HandleExceptionAsync(ex, "SaveNewServiceCallProducts_Clicked");
            }
            finally
            {
                // Runs after success or failure, so the busy indicator is never left on.
                IsLoading = false;
            }
        }
    }
}
