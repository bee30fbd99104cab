/*
 * Pairs an asset number with a comms device number as two serialized strings.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class SyncAssetCommsDeviceNumberModel
    {
        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public string CommsDeviceNumber { get; set; }
    }
}
