using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Helpers;
using MobileXClient;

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
                _ = serviceCallsViewModel.OnCancelEditServiceCall();
                return true;
            };
            ToolbarItems.Add(new ToolbarItem("Save", null, async () => await serviceCallsViewModel.OnUpdateServiceCallDetails()));
            LoadServiceCall(serviceCallId);
        }

        private async void LoadServiceCall(int serviceCallId)
        {
            await serviceCallsViewModel.OnLoadServiceCallCommand(serviceCallId);
            BindingContext = serviceCallsViewModel.SelectedServiceCall;
        }

        private bool IsLoading
        {
            get => serviceCallsViewModel.IsBusy;
            set => serviceCallsViewModel.IsBusy = value;
        }

        private List<TechnicianServiceCallProduct> AllServiceCallProducts => serviceCallsViewModel.AllServiceCallProducts;

        private TechnicianServiceCallModel Model => serviceCallsViewModel.SelectedServiceCall;

        /// <summary>
        /// Ends choosing products: no product stays ticked.
        /// </summary>
        void CancelSelectServiceCallProduct_Clicked(object sender, EventArgs e)
        {
            AllServiceCallProducts.ForEach(p => p.Selected = false);
        }

        /// <summary>
        /// Shows who took the photo, and when, under its caption.
        /// </summary>
        async void ServiceCallPhoto_Tapped(object sender, EventArgs e)
        {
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
                Model.Photos.Remove(photo);
            }
        }

        async void SaveNewServiceCallProducts_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                IsLoading = true;

                //Task needed in order to see the busyindicator change to view
                await Task.Delay(100);

                // ToList takes a snapshot of the ticked products, sorted by description, before
                // the call's collection is changed.
                var products = AllServiceCallProducts.Where(p => p.Selected)
                                                     .OrderBy(p => p.Description)
                                                     .ToList();

                // Products can be null on a call that has none yet; it is created here so the
                // Clear and Add below never run on null.
                serviceCallsViewModel.SelectedServiceCall.Products = serviceCallsViewModel.SelectedServiceCall.Products ?? new ObservableCollection<TechnicianServiceCallProduct>();
                // The existing collection is cleared and refilled in place rather than replaced,
                // so anything bound to it sees the new list.
                serviceCallsViewModel.SelectedServiceCall.Products.Clear();
                products.ForEach(p => serviceCallsViewModel.SelectedServiceCall.Products.Add(p));

                // The picker is closed only after a successful save; on an error it stays open.
                CancelSelectServiceCallProduct_Clicked(sender, e);
            }
            catch (Exception ex)
            {
                await serviceCallsViewModel.HandleExceptionAsync(ex, "SaveNewServiceCallProducts_Clicked");
            }
            finally
            {
                // The busy indicator is cleared in finally, so it also goes away after an error.
                IsLoading = false;
            }
        }
    }
}
