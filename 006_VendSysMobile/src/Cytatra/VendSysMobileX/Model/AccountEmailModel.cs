/*
 * Stores one email record with its subject, body, recipient and a sent flag.
 */
using System;
using VendSysMobile.Contracts;
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    [global::VendSysMobile.Contracts.Serializable]
    public class AccountEmailModel
    {
        /// <summary>
        /// The timestamp is the SQLite primary key, so two emails created at the same DateTime
        /// collide.
        /// </summary>
        [PrimaryKey]
        public DateTime timestamp { get; set; }

        public string subject { get; set; }

        public string body { get; set; }

        public string addressTo { get; set; }

        public bool sent { get; set; }
    }
}
