using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MobileXApiModel.Model.Technician
{
    /// <summary>
    /// A service call as the technician screens edit it, with its history and photos and the
    /// state of the edit form's tabs.
    /// </summary>
    public class TechnicianServiceCallModel : ServiceCallModelBase
    {
        public bool IsForAccount { get; set; }
        public bool DetailsViewTabButtonEnabled { get; set; }
        public bool ProductsViewTabButtonEnabled { get; set; }
        public bool HistoryViewTabButtonEnabled { get; set; }
        public bool MachineSelectable { get; set; }
        public bool EmailAccountContactUpdates { get; set; }
        public List<TechnicianServiceCallHistoryItem> History { get; set; }
        public ObservableCollection<ServiceCallPhoto> Photos { get; set; }
    }
}
