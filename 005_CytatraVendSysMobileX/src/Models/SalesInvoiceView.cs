/*
 * Keeps one sales line's product, pricing, discount, tax and flag values. Only the product text,
 * quantity, price and focus have backing fields and raise change notices. Every instance takes a
 * fresh RowId from a shared counter, whichever constructor made it, and the detail constructor
 * copies a stored line into a row that has no screen.
 */
using System.Collections.Generic;
using System.Threading;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Interfaces;
using MobileXApiModel.Model;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// A row of the sales screen: a product, deposit, refund, bonus or charge line with its
    /// quantity, prices, discount and tax. RowId ties it to its InvTransferDetailModel
    /// (ViewRowId).
    /// </summary>
    public class SalesInvoiceView : ViewModelBase, ISimpleFocusable
    {
        /// <summary>
        /// Shared by all rows in the process, and Interlocked.Increment gives distinct, rising ids
        /// even when rows are built at the same time. The first row gets 1 and the next 2, and ids
        /// are not reused after rows are dropped.
        /// </summary>
        private static int lastRowId;
        private string product;
        private int qty;
        private decimal price;
        private bool isFocused;

        public SalesInvoiceView(SalesTransactionViewModel parent)
        {
            Parent = parent;
            RowId = Interlocked.Increment(ref lastRowId);
        }

        /// <summary>
        /// Chains to the other constructor with a null screen, so the row gets a RowId but no
        /// Parent. It writes qty and price straight to their fields, so no change notices fire
        /// while copying. InvTransferDetailId is left at 0 here; only Id takes detail.Id.
        /// </summary>
        public SalesInvoiceView(InvTransferDetailModel detail)
            : this((SalesTransactionViewModel)null)
        {
            Id = detail.Id;
            ProductId = detail.ProductId;
            ProductPackageId = detail.ProductPackageId;
            Description = detail.Description;
            // Falls back to Description when the product description is null; an empty string is
            // kept as it is.
            Product = detail.ProductDescription ?? detail.Description;
            qty = detail.QtyOrdered;
            // A missing price becomes 0, so a detail with Price null yields a row priced 0.
            price = detail.Price ?? 0;
            InvGLCodeTypeId = detail.InvGlCodeTypeId;
            IsDeposit = detail.IsDeposit;
            IsRefund = detail.IsRefund;
            IsBonus = detail.IsBonus;
            NotDiscountable = detail.NotDiscountable;
            PriceOverride = detail.PriceOverride;
            RefundId = detail.RefundId;
        }

        /// <summary>
        /// The screen the row is on, whose commands the row's controls use.
        /// </summary>
        public SalesTransactionViewModel Parent { get; }

        /// <summary>
        /// Settable, so a caller can replace the counter value; nothing here keeps ids unique after
        /// that.
        /// </summary>
        public int RowId { get; set; }
        public int Id { get; set; }
        public int InvTransferDetailId { get; set; }
        public int ProductId { get; set; }
        public int? ProductPackageId { get; set; }
        public int? PackageUnits { get; set; }
        public string ProductName { get; set; }
        public string ProductNumber { get; set; }
        public string Description { get; set; }
        public string RefundDescription { get; set; }
        public int ProductGroupId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null; QtyCanIncrease and IsStockItem likewise start
        /// true rather than false.
        /// </summary>
        public List<int> ProductFamilyIds { get; set; } = new List<int>();
        public int? BrandId { get; set; }
        public int CategoryId { get; set; }
        public int? InvGLCodeTypeId { get; set; }
        public int? RefundId { get; set; }
        public int? OrderIndex { get; set; }
        public int? Par { get; set; }
        public int PantryForecastQty { get; set; }
        public int? Stock { get; set; }
        public decimal EachPrice { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal EachDiscount { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal Tax { get; set; }
        public decimal Amount { get; set; }
        public bool EachPriceFromOrder { get; set; }
        public bool PriceOverride { get; set; }
        public bool NotDiscountable { get; set; }
        public bool QtyCanIncrease { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool IsDeposit { get; set; }
        public bool IsRefund { get; set; }
        public bool IsBonus { get; set; }
        public bool IsBonusParent { get; set; }
        public bool IsKitContent { get; set; }
        public bool IsSellKit { get; set; }
        public bool IsStockItem { get; set; } = true;
        public string InfoItem { get; set; }
        public int? PromotionId { get; set; }
        public bool PromotionApplied { get; set; }
        public bool CanBeCombinedWithOtherPromotions { get; set; }

        /// <summary>
        /// Unlike Qty, the Product, Price and IsFocused setters announce a change on every set,
        /// even when the value is the same.
        /// </summary>
        public string Product
        {
            get => product;
            set
            {
                product = value;
                RaisePropertyChanged(nameof(Product));
            }
        }

        /// <summary>
        /// A change is announced only when the value really changes, because the screen
        /// reprices the row on every announced change and sets the quantity back while doing so.
        /// </summary>
        public int Qty
        {
            get => qty;
            set
            {
                if (qty != value)
                {
                    qty = value;
                    RaisePropertyChanged(nameof(Qty));
                }
            }
        }

        public decimal Price
        {
            get => price;
            set
            {
                price = value;
                RaisePropertyChanged(nameof(Price));
            }
        }

        public bool IsFocused
        {
            get => isFocused;
            set
            {
                isFocused = value;
                RaisePropertyChanged(nameof(IsFocused));
            }
        }

        /// <summary>
        /// Because the IsFocused setter does not compare, each call announces IsFocused again even
        /// when it is already true; nothing in this class sets it back to false.
        /// </summary>
        public void FocusMe()
        {
            IsFocused = true;
        }
    }
}
