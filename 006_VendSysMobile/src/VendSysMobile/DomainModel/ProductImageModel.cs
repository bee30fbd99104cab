/*
 * Stores image bytes per Id in the SQLite table ProductImageModel, one row per Id, with an IsNew
 * flag.
 */
using VendSysMobile.DomainModel;
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("ProductImageModel")]
    public class ProductImageModel
    {
        [PrimaryKey]
        public int Id { get; set; }
        public byte[] ProductImage { get; set; }
        public bool IsNew { get; set; }
    }
}
