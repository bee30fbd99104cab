/*
 * Has the same fields as the contract ExistingInvGLInformationModel, plus an IsNew flag.
 */
namespace VendSysMobile.DomainModel
{
    public class ExistingGLInformationModel
    {
        public int InvTransferId { get; set; }
        public int InvGLCodeId { get; set; }
        public string Description { get; set; }
        public decimal Value { get; set; }
        public int InvGLCodeTypeId { get; set; }
        public bool IsNew { get; set; }
    }
}
