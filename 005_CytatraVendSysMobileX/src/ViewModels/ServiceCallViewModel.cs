using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Screen model of the route's service call page.
    /// </summary>
    public class ServiceCallViewModel : ViewModel
    {
        public ServiceCallViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"ServiceCallViewModel: Function: {Utility.GetMethodName()}");
        }
    }
}
