/*
 * Serializable record of one service call: its ids, incident and audit dates, and free-text notes
 * and reason. Its products are packed into one XML string, so the serializer escapes them as text
 * and the receiver must parse them itself.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class SyncServiceCallModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public int MachineId { get; set; }

        [DataMember]
        public int ServiceCallComplaintId { get; set; }

        [DataMember]
        public DateTime IncidentDate { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string CallReason { get; set; }

        [DataMember]
        public DateTime DateCreated { get; set; }

        [DataMember]
        public DateTime DateUpdated { get; set; }

        [DataMember]
        public string ServiceCallProductsXml { get; set; }
    }
}
