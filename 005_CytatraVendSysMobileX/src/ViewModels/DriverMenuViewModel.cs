using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The menu a driver reaches after a PIN login; the whole route is already in the database.
    /// </summary>
    public class DriverMenuViewModel : LoginMenuViewModel
    {
        private readonly IDataAccess dal;

        public DriverMenuViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService, dal)
        {
            Utility.SaveMethodName($"DriverMenuViewModel: Function: {Utility.GetMethodName(".ctor")}");

            this.dal = dal;

            MessagingCenter.Subscribe<MessageTypes.DriverMenuPage>(this, "DriverMenu_OnAppearing", sender => OnAppearing());
        }

        public string RouteInfo => Session.Driver == null ? string.Empty : $"{Session.Driver.Description} - {Session.Driver.ScheduleDate:ddd dd MMM}";

        public string DriverName => Session.Driver?.DriverName;

        public string Version => string.Format(Strings.Version, Depends.AppInfo.Version);

        /// <summary>
        /// Each time the menu shows, it reflects the driver now logged in and reloads the lists the
        /// route screens read.
        /// </summary>
        private void OnAppearing()
        {
            Utility.SaveMethodName($"DriverMenuViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                RaisePropertyChanged(nameof(RouteInfo));
                RaisePropertyChanged(nameof(DriverName));
                LoadDataCache(dal);
                LoadProductsCache(dal);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
