// Stand-in for the back-office server: the technician's service calls, as SaveServiceCallUpdates keeps
// them and as the call list shows them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using MobileXApiModel.Response;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        /// <summary>
        /// Refuses a call without a complaint. Takes in the complaints, causes and corrections
        /// written on the device: a new one (id 0 or below) gets a server id, or the id of one
        /// with the same description under the same parent; an edited one changes the stored
        /// description; the links to them follow. Then adds the call (a new id when it has none
        /// the server knows) or replaces the stored one, with its enabled products and its photos
        /// under server ids and a history entry for the update.
        /// </summary>
        public BaseResponse SaveServiceCallUpdates(Credential credential, UpdateServiceCallDetailsModel serviceCallUpdateDetails)
        {
            var d = serviceCallUpdateDetails;
            var call = d.ServiceCall;
            if (call.ServiceCallComplaintId.GetValueOrDefault() == 0)
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = "The service call has no complaint." };
            }
            var causes = d.NewServiceCallCauses ?? new TechnicianServiceCallCause[0];
            var corrections = d.NewServiceCallCorrections ?? new TechnicianServiceCallCorrection[0];
            foreach (var complaint in d.NewServiceCallComplaints ?? new TechnicianServiceCallComplaint[0])
            {
                var known = store.Complaints.FirstOrDefault(c => complaint.Id > 0 ? c.Id == complaint.Id : Same(c.Description, complaint.Description));
                int id = known?.Id ?? store.NextId++;
                causes.Where(c => c.ComplaintId == complaint.Id).ToList().ForEach(c => c.ComplaintId = id);
                call.ServiceCallComplaintId = call.ServiceCallComplaintId == complaint.Id ? id : call.ServiceCallComplaintId;
                if (known != null)
                {
                    known.Description = complaint.Description;
                    continue;
                }
                complaint.Id = id;
                complaint.IsEdited = false;
                store.Complaints.Add(complaint);
            }
            foreach (var cause in causes)
            {
                var known = store.Causes.FirstOrDefault(c => cause.Id > 0 ? c.Id == cause.Id : c.ComplaintId == cause.ComplaintId && Same(c.Description, cause.Description));
                int id = known?.Id ?? store.NextId++;
                corrections.Where(c => c.CauseId == cause.Id).ToList().ForEach(c => c.CauseId = id);
                call.CauseId = call.CauseId == cause.Id ? id : call.CauseId;
                if (known != null)
                {
                    known.Description = cause.Description;
                    continue;
                }
                cause.Id = id;
                cause.IsEdited = false;
                store.Causes.Add(cause);
            }
            foreach (var correction in corrections)
            {
                var known = store.Corrections.FirstOrDefault(c => correction.Id > 0 ? c.Id == correction.Id : c.CauseId == correction.CauseId && Same(c.Description, correction.Description));
                int id = known?.Id ?? store.NextId++;
                call.CorrectionId = call.CorrectionId == correction.Id ? id : call.CorrectionId;
                if (known != null)
                {
                    known.Description = correction.Description;
                    continue;
                }
                correction.Id = id;
                correction.IsEdited = false;
                store.Corrections.Add(correction);
            }

            int index = store.ServiceCalls.FindIndex(c => c.Id == call.Id);
            if (index < 0)
            {
                call.Id = call.Id > 0 ? call.Id : store.NextId++;
                call.History = new List<TechnicianServiceCallHistoryItem>();
                store.ServiceCalls.Add(call);
            }
            else
            {
                call.History = store.ServiceCalls[index].History ?? new List<TechnicianServiceCallHistoryItem>();
                store.ServiceCalls[index] = call;
            }
            call.Products = new ObservableCollection<TechnicianServiceCallProduct>((call.Products ?? new ObservableCollection<TechnicianServiceCallProduct>()).Where(p => p.Enabled));
            foreach (var product in call.Products)
            {
                product.ServiceCallId = call.Id;
                product.Id = product.Id > 0 ? product.Id : store.NextId++;
            }
            foreach (var photo in call.Photos ?? new ObservableCollection<ServiceCallPhoto>())
            {
                photo.ServiceCallId = call.Id;
                photo.Id = photo.Id > 0 ? photo.Id : store.NextId++;
            }
            call.History.Insert(0, new TechnicianServiceCallHistoryItem
            {
                Key = store.NextId++,
                ServiceCallId = call.Id,
                Updated = DateTime.Now,
                Status = store.ServiceCallStatuses.FirstOrDefault(s => s.Id == call.StatusId)?.Description,
                Assigned = Technicians().FirstOrDefault(t => t.Id == call.TechnicianId)?.FullName,
                Cause = store.Causes.FirstOrDefault(c => c.Id == call.CauseId)?.Description,
                Correction = store.Corrections.FirstOrDefault(c => c.Id == call.CorrectionId)?.Description,
                Notes = call.Notes,
            });
            return Keep(credential, serviceCallUpdateDetails);
        }

        /// <summary>
        /// The call with what the call list shows of it: its number, its complaint with its status,
        /// the account's first contact, and where it is.
        /// </summary>
        TechnicianServiceCallModel Listed(TechnicianServiceCallModel call)
        {
            var account = store.Accounts.FirstOrDefault(a => a.Id == call.AccountId);
            var contact = store.AccountContacts.FirstOrDefault(c => c.AccountId == call.AccountId);
            call.ServiceCode = call.Id.ToString();
            call.Description = $"{store.Complaints.FirstOrDefault(c => c.Id == call.ServiceCallComplaintId)?.Description} ({store.ServiceCallStatuses.FirstOrDefault(s => s.Id == call.StatusId)?.Description})";
            call.Contact = contact == null ? null : $"{contact.FirstName} {contact.LastName}";
            call.Address = account == null ? null : $"{account.Address1}, {account.CityStateZip}";
            call.AddressLocation = account == null
                ? store.Warehouses.FirstOrDefault(w => w.Id == call.WarehouseId)?.Description
                : $"{account.AccountName}, {store.Locations.FirstOrDefault(l => l.Id == call.LocationId)?.Description}";
            return call;
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
