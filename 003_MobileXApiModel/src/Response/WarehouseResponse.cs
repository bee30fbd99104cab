/*
 * Returns an array of Warehouse items as a data contract member, with the base status fields.
 */
using System.Runtime.Serialization;
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	[DataContract]
    public class WarehouseResponse : BaseResponse
    {
        [DataMember]
        public Warehouse[] Warehouses { get; set; }
    }
}
