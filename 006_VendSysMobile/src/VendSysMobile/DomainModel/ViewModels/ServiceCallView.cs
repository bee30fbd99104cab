/*
 * Model for listing and editing a service call: complaint and machine text, asset and account,
 * dates, contact details, notes and sync flags. It also holds option lists for complaint and
 * machine, each with a selected index and a selected item. LargeColumnText picks the longer of the
 * machine description and the complaint for display.
 */
using MobileXApiModel.Model;
using System;
using System.Collections.Generic;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class ServiceCallView
    {
        public int Id
        {
            get;
            set;
        }

        public string Complaint
        {
            get;
            set;
        }

        public int ComplaintId
        {
            get;
            set;
        }

        public string MachineDescription
        {
            get;
            set;
        }

        public DateTime? DateUpdated
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        public string AssetNumber
        {
            get;
            set;
        }

        public int AssetId
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string Account
        {
            get;
            set;
        }

        public int? AccountId
        {
            get;
            set;
        }

        public DateTime? DateCreated
        {
            get;
            set;
        }

        public string CallReason
        {
            get;
            set;
        }

        public string Notes
        {
            get;
            set;
        }

        public bool IsModal
        {
            get;
            set;
        }

        public string ContactPerson
        {
            get;
            set;
        }

        public string ContactPhoneNumber
        {
            get;
            set;
        }

        public bool IsNew
        {
            get;
            set;
        }

        public bool SyncingStarted
        {
            get;
            set;
        }

        public string LargeColumnText
        {
            get
            {
                // Compares lengths with null counted as empty: e.g. machine "AB" (2) against
                // complaint "Leak" (4) returns the complaint. A tie also returns the complaint, so
                // two nulls give null.
                return ((MachineDescription ?? "").Length > (Complaint ?? "").Length) ? MachineDescription : Complaint;
            }
            // The setter discards the value, so a two-way binding can assign without effect and
            // the text is always recomputed.
            set
            {
            }
        }

        public IList<ServiceCallComplaintModel> Complaints
        {
            get;
            set;
        }

        /// <summary>
        /// Index and selected item are separate properties, and nothing here keeps the index
        /// pointing at SelectedComplaint in Complaints; the machine pair works the same way.
        /// </summary>
        public int SelectedComplaintIndex
        {
            get;
            set;
        }

        public ServiceCallComplaintModel SelectedComplaint
        {
            get;
            set;
        }

        /// <summary>
        /// Machine choices are RestockModel entries, so SelectedMachine is one of those entries.
        /// </summary>
        public IList<RestockModel> Machines
        {
            get;
            set;
        }

        public int SelectedMachineIndex
        {
            get;
            set;
        }

        public RestockModel SelectedMachine
        {
            get;
            set;
        }
    }
}
