/*
 * Product record for warehouse data, stored as the SQLite WarehouseDataProduct table keyed by Id
 * and sent as a data contract. Every property is a data member, so the stored shape and the
 * serialized shape match.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("WarehouseDataProduct")]
    [DataContract]
    public class WarehouseDataProductModel
    {
        [PrimaryKey]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public bool IsFoodItem { get; set; }
        [DataMember]
        public string ProductClassId { get; set; }
        [DataMember]
        public bool TrackByLot { get; set; }
        [DataMember]
        public bool TrackTemperature { get; set; }
        [DataMember]
        public bool IsCommissary { get; set; }
    }
}
