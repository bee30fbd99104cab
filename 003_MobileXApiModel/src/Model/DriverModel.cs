using System;
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// The logged-in driver: the route's driver settings plus the schedule date being worked and
    /// the driver's permissions.
    /// </summary>
    [Table("Driver")]
    [DataContract]
    public class DriverModel : RouteDriver
    {
        [DataMember]
        public DateTime ScheduleDate { get; set; }

        [DataMember]
        public bool AlterOcsDeliveryCharges { get; set; }

        [DataMember]
        public bool CanServiceAnyVendingAccount { get; set; }

        [DataMember]
        public bool AllowOcsAccountProductChanges { get; set; }

        [DataMember]
        public bool AllowOcsStandardOrderQtyUpdate { get; set; }

        [DataMember]
        public bool AllowOcsParUpdate { get; set; }

        [DataMember]
        public bool AllowOCSPriceOverride { get; set; }

        [DataMember]
        public bool AllowAmountReceivedChangeAfterSignature { get; set; }
    }
}
