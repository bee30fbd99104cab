/*
 * Service call history entry with status, assignment, cause, correction and notes text, tied to a
 * call through ServiceCallId.
 */
using System;
using SQLite;

namespace MobileXApiModel.Model.Technician
{
    public class ServiceCallHistoryItemBase
    {
        public ServiceCallHistoryItemBase()
        {
            ViewId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Set to a new GUID string by the constructor, and Ignore keeps it out of SQLite, so each
        /// instance gets its own ViewId.
        /// </summary>
        [Ignore]
        public string ViewId { get; private set; }

        public int ServiceCallId { get; set; }
        public DateTime? Updated { get; set; }
        public string Status { get; set; }
        public string Assigned { get; set; }
        public string Cause { get; set; }
        public string Correction { get; set; }
        public string Notes { get; set; }
    }
}
