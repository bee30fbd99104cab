/*
 * Describes a region with its status flags, time zone id and account codes, carried as a data
 * contract.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class RegionModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int TimeZoneId { get; set; }

        [DataMember]
        public string AccountPrefix { get; set; }

        [DataMember]
        public string GLAccountNumber { get; set; }

        [DataMember]
        public bool IsClosed { get; set; }

        /// <summary>
        /// This flag has no DataMember, so DataContractSerializer leaves it out.
        /// </summary>
        public bool MobileXPreventCreatingServiceCalls { get; set; }

        /// <summary>
        /// Display text is Description alone, null included.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
