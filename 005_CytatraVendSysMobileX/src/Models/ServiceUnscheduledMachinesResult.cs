/*
 * Result of picking unscheduled machines: an Ok flag, the chosen machines, restock and transfer
 * types, a nullable account id, and an OCS flag.
 */
using MobileXApiModel.Model;
using System.Collections.Generic;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Models
{
    public class ServiceUnscheduledMachinesResult
    {
        public bool Ok { get; set; }
        public IList<RestockModel> Machines { get; set; }
        public RestockType RestockType { get; set; }
        public int? AccountId { get; set; }
        public TransferType SelectedTransferType { get; set; }
        public bool IsUnscheduledOCS { get; set; }       
    }
}
