using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores delivery 
    /// instructions for an account. 
    /// </summary>
    [DataContract]
    public class SyncDeliveryInstructionModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string Instructions { get; set; }

        /// <summary>
        /// Null means the instruction never expires.
        /// </summary>
        [DataMember]
        public DateTime? Expiry { get; set; }

        /// <summary>
        /// Deletion travels as a flag, so a removal syncs as an update to an existing row.
        /// </summary>
        [DataMember]
        public bool Deleted { get; set; }
    }
}
