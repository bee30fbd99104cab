using Cytatra.VendsysMobileX.Model;
using Cytatra.VendsysMobileX.Rendering;
using Syncfusion.SfNumericUpDown.XForms;
using Cytatra.VendSysMobile.Integration;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Forms.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VendSysMobile.DomainModel.ViewModel;
using VendSysMobile.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Cytatra.VendSysMobile.Common;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Model;
using Cytatra.VendSysMobile.Client;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Managers;
using MobileXClient;
using Cytatra.VendSysMobileX.Controls.PopupComponent;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView : ContentPage
    {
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
