/*
 * A product paired with one package, along with its group, family, number and lane code, plus the
 * GenericLanes list of ModifyRestockLaneListView entries.
 */
using System.Collections.Generic;

using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;

namespace VendSysMobile.DomainModel
{
    public class ProductWithPackageModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int ProductGroupId { get; set; }
        public string Package { get; set; }
        public int ProductPackageId { get; set; }
        public bool NewDetail { get; set; }
        public int? ProductFamilyId { get; set; }
        public string Number { get; set; }
        public string LaneCode { get; set; }
        /// <summary>
        /// GenericLanes has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<ModifyRestockLaneListView> GenericLanes { get; set; }
    }
}
