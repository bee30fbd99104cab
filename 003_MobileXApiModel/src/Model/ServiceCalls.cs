/*
 * Bundles the lists of service calls, their products, history, complaints, statuses and
 * technicians into one object. No constructor fills the lists, so each is null until assigned.
 */
using System.Windows;
using System.Collections.Generic;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    public class ServiceCalls
    {
        public List<TechnicianServiceCallModel> ServiceCallList { get; set; }
        public List<TechnicianServiceCallProduct> ServiceCallProductList { get; set; }
        public List<TechnicianServiceCallHistoryItem> ServiceCallHistory { get; set; }
        public List<TechnicianServiceCallComplaint> ServiceCallComplaints { get; set; }
        public List<ServiceCallStatus> ServiceCallStatuses { get; set; }
        public List<ServiceCallTechnician> Technicians { get; set; }
    }
}
