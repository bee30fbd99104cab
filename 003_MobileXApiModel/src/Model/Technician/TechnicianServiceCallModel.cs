using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SQLite;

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
        /// <summary>
        /// The correction chosen for the call's cause.
        /// </summary>
        public int? CorrectionId { get; set; }
        public List<TechnicianServiceCallHistoryItem> History { get; set; }
        public ObservableCollection<ServiceCallPhoto> Photos { get; set; }

        // What the service call list shows of the call, and where it is for the map.
        public string ServiceCode { get; set; }
        public string Description { get; set; }
        public string Contact { get; set; }
        public string AddressLocation { get; set; }
        public string PriorityDescription { get; set; }
        public DateTime? ExecutionDate { get; set; }
        public string Address { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        /// <summary>
        /// The editor's title.
        /// </summary>
        [Ignore]
        public string Title => Id > 0 ? $"Service Call {Id}" : "New Service Call";
    }
}
