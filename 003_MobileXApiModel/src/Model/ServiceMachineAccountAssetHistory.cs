using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this stores information about an activity 
    /// on a machine. 
    /// </summary>
    [DataContract]
    [Table("ServiceMachineAccountAssetHistory")]
    public class ServiceMachineAccountAssetHistory
    {
        [DataMember]
        public int AssetId { get; set; }

        /// <summary>
        /// Nothing here trims the time part, unlike the schedule dates that are set to 0:00.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }
        
        [DataMember]
        public string Type { get; set; }
        
        [DataMember]
        public string Status { get; set; }
        
        /// <summary>
        /// Decimal, so summed sales amounts do not drift through floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal Sales { get; set; }
    }
}
