using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about 
    /// a service stop. 
    /// </summary>
    [DataContract]
    [Table("ServiceMachineAccountInfo")]
    public class ServiceMachineAccountInfo
    {
        /// The equivalent DEX InvTransfer number. 
        [DataMember]
        public int RestockId { get; set; }

        /// Machine name. 
        [DataMember]
        public string Machine { get; set; }
        
        /// Account name. 
        [DataMember]
        public string AccountName { get; set; }
        
        /// Account address line 1. 
        [DataMember]
        public string Address1 { get; set; }

        /// Account address line 2. 
        [DataMember]
        public string Address2 { get; set; }
        
        /// Account address line 3.
        /// This is a combination of the 
        /// account city, state, and zip.
        [DataMember]
        public string CityStateZip { get; set; }
        
        /// A text description of where the 
        /// machine is physically located. 
        [DataMember]
        public string Location { get; set; }
        
        /// Machine model. 
        [DataMember]
        public string Model { get; set; }

        /// Visit type. 
        [DataMember]
        public string RestockType { get; set; }
        
        /// Route assignment. 
        [DataMember]
        public string Route { get; set; }
        
        /// When the visit is/was scheduled to occur. 
        /// This value has the time set to 0:00. 
        [DataMember]
        public DateTime ScheduleDate { get; set; }
        
        /// A text description of the visit schedule. 
        [DataMember]
        public string Schedule { get; set; }
        
        /// Model class identifier. 
        [DataMember]
        public string ModelClassId { get; set; }
        
        /// Visit notes. 
        [DataMember]
        public string Notes { get; set; }

        /// The visit sequence. For example, 
        /// the third asset visit to occur on
        /// the same date has a value of 3. 
        [DataMember]
        public int VisitNumber { get; set; }

        /// The type of planogram to use
        /// for filling the machine. 
        [DataMember]
        public int PlanogramType { get; set; }

        /// When the next visit is/was scheduled to occur. 
        /// This value has the time set to 0:00. 
        [DataMember]
        public DateTime NextScheduleDate { get; set; }

        /// Distinguishes Micromarket vs vending machine assets.
        [DataMember]
        public bool IsMicromarket { get; set; }
    }
}
