/*
 * Maps one lane index under a selection matrix id to its selection code, DEX code, lane and tray
 * numbers, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class SelectionModel
    {
        [DataMember]
        public int SelectionMatrixId { get; set; }

        [DataMember]
        public int LaneIndex { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string DEXCode { get; set; }

        [DataMember]
        public int Lane { get; set; }

        [DataMember]
        public int Tray { get; set; }
    }
}
