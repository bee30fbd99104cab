/*
 * Each row carries one product line of a transfer with its group id and description, quantity and
 * cost. ProductPackageId is nullable for lines without a package.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    /// <summary>
    /// Model for print purposes and reports, free format
    /// </summary>
    public class InvTransferDetailPrintView
    {
        public int ProductId
        {
            get; set;
        }

        public int? ProductPackageId
        {
            get; set;
        }

        public string Description
        {
            get; set;
        }

        public int ProductGroupId
        {
            get; set;
        }

        public int Qty
        {
            get; set;
        }

        public string ProductGroupDescription
        {
            get; set;
        }

        /// <summary>
        /// Cost is a decimal on its own; nothing here multiplies it by Qty.
        /// </summary>
        public decimal Cost
        {
            get; set;
        }
    }
}
