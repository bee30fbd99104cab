/*
 * Holds one user's login session. It is stored as the SQLite UserSession row keyed by UserId and
 * also exchanged as a data contract, carrying names, an admin flag, session and pick dates,
 * optional warehouse and route ids, and version strings.
 */
using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    [Table("UserSession")]
    public class UserSessionModel
    {
        [PrimaryKey]
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string EmailAddress { get; set; }
        [DataMember]
        public bool IsAdministrator { get; set; }
        [DataMember]
        public DateTime SessionStartDate { get; set; }
        [DataMember]
        public int? WarehouseId { get; set; }
        [DataMember]
        public DateTime PickDate { get; set; }
        [DataMember]
        public int? RouteId { get; set; }
        [DataMember]
        public string DBVersion { get; set; }
        [DataMember]
        public string NewVersion { get; set; }
        [DataMember]
        public string NewMobileVersion { get; set; }
        /// <summary>
        /// Has no DataMember, so it is stored in SQLite but never serialized, and it reads false
        /// after deserialization.
        /// </summary>
        public bool PreventInventoryPrintOut { get; set; }
    }
}
