/*
 * Records a pick quantity for one product in one restock, with a Modified flag, sent as a data
 * contract.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class RestockPickModel
    {
        [DataMember]
        public int RestockId { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public int PickQty { get; set; }

        [DataMember]
        public bool Modified { get; set; }
    }
}
