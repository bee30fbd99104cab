/*
 * One GL code entry with a decimal value for an inventory transfer; [Serializable] here is this
 * namespace's empty attribute.
 */
using System;

namespace VendSysMobile.Contracts
{
	[Serializable]
	public class ExistingInvGLInformationModel
    {
        public int InvTransferId { get; set; }
        public int InvGLCodeId { get; set; }
        public string Description { get; set; }
        public decimal Value { get; set; }
        public int InvGLCodeTypeId { get; set; }
    }
}
