/*
 * Returns warehouses as a list of the nested WarehouseModel, each with a description, address,
 * region and active flag.
 */
using MobileXApiModel.Model;
using System.Collections.Generic;

namespace MobileXApiModel.Response
{
    public class GetWarehousesResponse : BaseResponse
    {
        public List<WarehouseModel> Warehouses { get; set; }

        /// <summary>
        /// This type is nested, so callers name it GetWarehousesResponse.WarehouseModel. It is
        /// separate from the Warehouse type in WarehouseResponse.
        /// </summary>
        public class WarehouseModel
        {
            /// <summary>
            /// Id and RegionId are nullable, so a warehouse may come without either.
            /// </summary>
            public int? Id { get; set; }
            public string Description { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
            public int? RegionId { get; set; }
            public bool Active { get; set; }
        }
    }
}
