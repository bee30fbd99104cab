/*
 * One line of a DSD-style invoice: product, case and unit quantities, extended price, group, and
 * flags that mark credit or GL-code lines.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class DSDInvoiceView
    {
        public string ProductDescription { get; set; }
        public int CaseQty { get; set; }
        public int UnitQty { get; set; }
        public decimal ExtPrice { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroupDescription { get; set; }
        public bool IsCredit { get; set; }
        public bool IsGLCodes { get; set; }
    }
}
