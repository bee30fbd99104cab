/*
 * One DEX meter line: selection code, restock id, price, vend count and value vended.
 */
namespace VendSysMobile.DomainModel
{
    public class DexMetersModel
    {
        public string Selection { get; set; }
        public int RestockId { get; set; }
        public decimal Price { get; set; }
        public int VendMeter { get; set; }
        public decimal ValueVended { get; set; }
    }
}
