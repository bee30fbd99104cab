using System;
using SQLite;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// One fresh-food item, tracked by its status (VendSysMobile.DomainModel.FoodStatus) from the
    /// warehouse to the machine.
    /// </summary>
    [Table("FoodProduct")]
    public class FoodProductModel
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public int? AssetId { get; set; }
        public int FoodStatusId { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string Barcode { get; set; }
        public bool IsModified { get; set; }
    }
}
