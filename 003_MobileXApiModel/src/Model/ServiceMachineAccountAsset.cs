/*
 * Describes one machine on a route with its account, location and address, recent performance
 * figures, restock and schedule state, and alert flags. It is serialized as a data contract and
 * stored in the ServiceMachineAccountAsset SQLite table. The class computes nothing: threshold and
 * alert flags are booleans carried next to the raw figures they relate to, so the flags and the
 * figures are set independently and nothing here keeps them consistent.
 */
using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    [Table("ServiceMachineAccountAsset")]
    public class ServiceMachineAccountAsset
    {
        [DataMember]
        public int RouteId { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public int AssetId { get; set; }

        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        /// <summary>
        /// FillPercentage, SoldoutItems and Sales are the raw figures, and
        /// FillPercentBelowThreshold, SoldOutItemsAboveThreshold and SalesAboveThreshold hold the
        /// matching precomputed comparisons.
        /// </summary>
        [DataMember]
        public decimal FillPercentage { get; set; }

        [DataMember]
        public int SoldoutItems { get; set; }

        [DataMember]
        public decimal Sales { get; set; }

        [DataMember]
        public bool ServiceAsset { get; set; }

        [DataMember]
        public int? RestockId { get; set; } // 0 = Not Checked, > 0 = Service Task

        /// <summary>
        /// RestockTypeId goes with RestockId, and RestockTypeId2 goes with RestockId2, which gives
        /// two restock slots per row. All four are nullable, so null is a separate state from the 0
        /// noted on the ids.
        /// </summary>
        [DataMember]
        public int? RestockTypeId { get; set; }

        [DataMember]
        public int? RestockId2 { get; set; } // 0 = Not Checked, > 0 = Service Task

        [DataMember]
        public int? RestockTypeId2 { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no icon index.
        /// </summary>
        [DataMember]
        public int? IconIndex { get; set; } 

        [DataMember]
        public bool UsePrekitting { get; set; }

        [DataMember]
        public bool IsScheduled { get; set; }

        [DataMember]
        public bool IsMonitored { get; set; }

        [DataMember]
        public bool IsCanceledService { get; set; }

        [DataMember]
        public int ScheduleTypeId { get; set; }

        [DataMember]
        public int RestockPolicyId { get; set; }

        [DataMember]
        public bool IsAccountOpen { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public int EmptyLanes { get; set; }

        [DataMember]
        public int MinLaneLevel { get; set; }

        [DataMember]
        public int ItemsToPick { get; set; }

        [DataMember]
        public bool ServicedWithWholeAccount { get; set; }

        /// <summary>
        /// The interval, buffer and days-since-visit values are plain day counts, and nothing here
        /// combines them into a due date.
        /// </summary>
        [DataMember]
        public int ScheduleIntervalDays { get; set; }

        [DataMember]
        public int ScheduleIntervalBufferDays { get; set; }

        [DataMember]
        public int DaysSinceLastVisit { get; set; }

        /// <summary>
        /// Stored as an int code, like PlanogramType on RestockModelServer.
        /// </summary>
        [DataMember]
        public int PlanogramType { get; set; }

        [DataMember]
        public string ModelClassId { get; set; }

        [DataMember]
        public bool IsMicromarket { get; set; }

        [DataMember]
        public int ServiceRouteId { get; set; } // Service Task RouteId

        [DataMember]
        public bool HasOpenServiceToday { get; set; } // Does machine have an open service call today?

        [DataMember]
        public bool HasItemsGoingStaleAlert { get; set; }

        [DataMember]
        public bool HasSoldoutItemsLastServicesAlert { get; set; }

        [DataMember]
        public bool HasNoSalesAlert { get; set; }

        [DataMember]
        public bool SoldOutItemsAboveThreshold { get; set; }

        [DataMember]
        public bool SalesAboveThreshold { get; set; }

        [DataMember]
        public bool FillPercentBelowThreshold { get; set; }
    }
}
