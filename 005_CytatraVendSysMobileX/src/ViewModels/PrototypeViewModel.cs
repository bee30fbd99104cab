/*
 * Holds the state for a prototype page: the selected warehouse's route drivers, a selected route
 * index, a service date, and map pins and position. The route list is fetched from the server each
 * time the page sends its appearing message through MessagingCenter, so it refreshes on every
 * visit. An error reply is shown and an exception is handled, and neither changes the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The service machines prototype: the chosen warehouse's routes and a service date over a map.
    /// </summary>
    public class PrototypeViewModel : ViewModel
    {
        private readonly IWebClient webClient;
        private List<RouteDriver> _routes;
        /// <summary>
        /// Starts at -1, meaning no route is selected.
        /// </summary>
        private int _selectedRouteIndex = -1;

        public PrototypeViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService)
        {
            this.webClient = webClient;
            // Session.SelectedWarehouse is read each time the message arrives, so it must be set
            // before the page appears.
            MessagingCenter.Subscribe<MessageTypes.PrototypePage>(this, "PrototypePage_OnAppearing", async sender =>
            {
                Utility.SaveMethodName($"PrototypeViewModel: Function: {Utility.GetMethodName()}");
                try
                {
                    var response = await this.webClient.GetRouteDrivers(Session.SelectedWarehouse.Id);
                    if (response.Response == ResponseCode.Success)
                    {
                        // Replacing the whole list raises one change for Routes;
                        // SelectedRouteIndex is not reset.
                        Routes = response.RouteDrivers.ToList();
                    }
                    else
                    {
                        await ShowOkMessageAsync(Strings.Error, response.ErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            });
        }

        public string RouteLabel => "Route";

        public string DateLabel => "Date";

        public string StopsLabel => "Stops";

        /// <summary>
        /// Starts at today's date at midnight, and this property raises no change notification.
        /// </summary>
        public DateTime ServiceDate { get; set; } = DateTime.Today;

        public List<RouteDriver> Routes
        {
            get => _routes;
            set
            {
                _routes = value;
                RaisePropertyChanged(nameof(Routes));
            }
        }

        public int SelectedRouteIndex
        {
            get => _selectedRouteIndex;
            set
            {
                _selectedRouteIndex = value;
                RaisePropertyChanged(nameof(SelectedRouteIndex));
            }
        }

        /// <summary>
        /// Never replaced, so views see changes only through the collection's own events.
        /// </summary>
        public ObservableCollection<object> MapPins { get; } = new ObservableCollection<object>();

        public object MapPosition { get; set; }
    }
}
