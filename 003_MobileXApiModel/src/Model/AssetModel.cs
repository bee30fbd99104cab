/*
 * Identifies an asset for data contract transfer by its asset number, account, location and comms
 * device number, all as strings.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class AssetModel
    {
        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string CommsDeviceNumber { get; set; }
    }
}
