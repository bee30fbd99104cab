/*
 * Describes one mobile sync session: company and version, route, driver and schedule date,
 * odometer reading, device diagnostic counters and memory figures, operating system and runtime
 * strings, named screenshots and a sales order email.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class SyncSessionModel
    {
        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public int RouteId { get; set; }

        [DataMember]
        public string RouteDescription { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// Non-nullable, so an unset schedule date reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime ScheduleDate { get; set; }

        [DataMember]
        public int Odometer { get; set; }

        /// <summary>
        /// The counters and memory figures are nullable ints, so null marks a value that was not
        /// supplied, distinct from zero.
        /// </summary>
        [DataMember]
        public int? AppOpens { get; set; }

        [DataMember]
        public int? AppCloses { get; set; }

        [DataMember]
        public int? GcTotalMemoryStart { get; set; }

        [DataMember]
        public int? GcTotalMemoryEnd { get; set; }

        [DataMember]
        public int? AvailablePhysicalStart { get; set; }

        [DataMember]
        public int? AvailablePhysicalEnd { get; set; }

        [DataMember]
        public int? BarcodeInits { get; set; }

        [DataMember]
        public int? DexReads { get; set; }

        [DataMember]
        public int? Exceptions { get; set; }

        [DataMember]
        public string MobileOsVersion { get; set; }

        [DataMember]
        public string MobileClrVersion { get; set; }

        [DataMember]
        public string MobileOemInfo { get; set; }

        /// <summary>
        /// Maps a string key to raw bytes; a data-contract serializer writes each byte array as
        /// base64, which is about a third larger than the bytes themselves.
        /// </summary>
        [DataMember]
        public Dictionary<String, byte[]> Screenshots { get; set; }

        [DataMember]
        public string SalesOrderEmail { get; set; }
    }
}
