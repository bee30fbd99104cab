using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class transports information about 
    /// a driver's assigned restocks. 
    /// </summary>
    [DataContract]
    public class SyncModel
    {
        /// <summary>
        /// The primary key of the company.
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }
        
        /// <summary>
        /// The display value of the company.
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// The primary key of the driver's assigned route. 
        /// </summary>
        [DataMember]
        public int RouteID { get; set; }

        /// <summary>
        /// The display value of the driver's assigned route. 
        /// </summary>
        [DataMember]
        public string RouteDescription { get; set; }

        /// <summary>
        /// The driver's name.
        /// </summary>
        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// The date of the restock.
        /// </summary>
        [DataMember]
        public DateTime ScheduleDate { get; set; }
        
        /// <summary>
        /// The driver's odometer value before the first stop. 
        /// </summary>
        [DataMember]
        public int Odometer { get; set; }

        /// <summary>
        /// Identifies the sending device for this sync.
        /// </summary>
        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Client version text sent with each sync, so the server can tell which client build
        /// produced the payload.
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// All restocks for the route on ScheduleDate. The list may be null when nothing is sent,
        /// so readers should check before use.
        /// </summary>
        [DataMember]
        public List<SyncRestockModel> Restocks { get; set; }
    }
}
