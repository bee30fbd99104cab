/*
 * Bundles the lookups used to fill in a new service call. Warehouses and accounts are dictionaries
 * from id to display text. Contacts, technicians, statuses and complaints are lists. None of them
 * is set up here, so each stays null until it is assigned.
 */
using System.Collections.Generic;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    public class NewServiceCallDetails
    {
        public Dictionary<int, string> Warehouses { get; set; }
        public Dictionary<int, string> Accounts { get; set; }
        public List<ServiceCallAccountContact> Contacts  { get; set; }
        public List<ServiceCallTechnician> Technicians { get ; set ; }
        public List<ServiceCallStatus> Statuses { get ; set ; }
        public List<TechnicianServiceCallComplaint> Complaints { get; set; }
    }
}
