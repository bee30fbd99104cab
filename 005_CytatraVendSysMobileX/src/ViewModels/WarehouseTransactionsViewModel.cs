/*
 * Defines a ViewModel subclass whose only member is a constructor that hands the message box
 * service to the base class.
 */
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class WarehouseTransactionsViewModel : ViewModel
    {
        public WarehouseTransactionsViewModel(IMessageBoxService msgBoxService): base(msgBoxService) 
        {
            // Passes a label plus the name Utility reports for the current method to
            // Utility.SaveMethodName.
            Utility.SaveMethodName(string.Format("ViewModel: Function: " + Utility.GetMethodName()));
        }
    }
}
