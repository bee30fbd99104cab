/*
 * Keeps a sales invoice's delivery-charge line and its promotion pricing in step across two
 * parallel collections: InvoiceDetails holds the displayed SalesInvoiceView rows and details holds
 * the InvTransferDetailModel records. The two are linked by InvTransferDetailId/Id and
 * ViewRowId/RowId, and ProductId -1 marks the delivery-charge line.
 * LoadTransactionsFromHistoryAsync rebuilds both collections from history rows and then calls
 * ProcessPromotions, which runs HandlePromotion once per current promotion. HandlePromotion uses
 * IsItemQualified to pick rows, rewrites their price, tax and description, and copies prices into
 * details through UpdateInvTransferDetail. LoadDeliveryCharge adds, re-prices or zeroes the
 * ProductId -1 line against the account's minimum order.
 */
#region Using directives

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;

using Syncfusion.Data.Extensions;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;

#endregion

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        #region Public Properties

        #region LoadDeliveryCharge
        /// <summary>
        /// Decides whether the invoice carries a delivery charge and at what amount, working on
        /// both InvoiceDetails and details. Any exception is caught and passed to HandleException,
        /// so callers never see a failure here. Note that the minimum-order lookup uses the
        /// accountId parameter, while the one-charge-per-visit check uses the accountId field.
        /// </summary>
        private void LoadDeliveryCharge(int accountId, decimal deliveryAmount, string deliveryChargeDescription, bool isDeliveryChargeTaxable, int glCodeId)
        {
            try
            {
                // Return from the method if the driver deleted the delivery charge
                if (DriverDeletedDeliveryCharge)
                    return;

                // Getting the deliveryCharge depending on the driver edited value
                decimal deliveryCharge = deliveryAmount;
                // A driver-edited value replaces deliveryAmount. An edited value of 0 therefore
                // skips all the work below, just as a zero default amount does.
                if (DriverEditedDeliveryCharge.HasValue)
                    deliveryCharge = DriverEditedDeliveryCharge.Value;
                
                // Set below only when the transfer's stored GL details already hold a
                // delivery-charge entry; it decides whether an existing line gets only its tax
                // refreshed.
                bool isExistingDeliveryCharge = false;

                //Returning this method if its a one time charge and an InvTransfer already exists
                if (Account.OneChargePerAccountVisit && dal.AccountHasDeliveryCharge(this.accountId.Value, InvTransfer.Id))
                    return;
                
                // A zero charge leaves the invoice untouched: no line is added, updated or zeroed.
                if (deliveryCharge != 0)
                {
                    //Getting minimum amount for account
                    var minimumOrder = dal.GetMinimumOrder(accountId, !IsMultiLocation ? locationId : null);
                    //Getting if this account has no delivery charge whenever it is over the minimum order amount
                    var isNoDeliveryChargeForMinimum = dal.IsNoDeliveryChargeForMinimim(accountId);
                    //Getting if this account has a tax attached to delivery charge
                    var deliveryChargeTaxRate = dal.GetDeliveryChargeTax(accountId, glCodeId);
                    // The product lines (ProductId > 0) whose prices form the subtotal that is
                    // compared with the minimum order.
                    IEnumerable<SalesInvoiceView> detailsWithouDeliveryCharge = null;
                    // The existing delivery-charge row (ProductId -1), or null when none has been
                    // added yet.
                    SalesInvoiceView detailWithDeliveryChargyGLCode = null;

                    // In multi-location mode the charge line is looked up in InvoiceDetails, where
                    // the branch below adds it.
                    if (IsMultiLocation)
                    {                        
                        // Product lines are gathered from every location's list so that the
                        // subtotal covers the whole multi-location invoice.
                        var withouts = new List<SalesInvoiceView>();
                        // SingleOrDefault throws if more than one ProductId -1 row exists; the
                        // catch block then hands the error to HandleException and nothing further
                        // is changed.
                        detailWithDeliveryChargyGLCode =
                            InvoiceDetails.Where(d => d.ProductId == -1).SingleOrDefault();
                        
                        // ForEach here is the Syncfusion extension over the dictionary values;
                        // each location list adds only its rows with ProductId > 0.
                        MultiLocationInvoiceDetails.Values.ForEach(
                            ld => withouts.AddRange(ld.Where(d => d.ProductId > 0)));
                        detailsWithouDeliveryCharge = withouts;
                    }
                    else
                    {
                        // The single-location case takes both the product lines and the charge row
                        // from InvoiceDetails.
                        detailsWithouDeliveryCharge = InvoiceDetails.Where(d => d.ProductId > 0);
                        detailWithDeliveryChargyGLCode =
                            InvoiceDetails.Where(d => d.ProductId == -1).SingleOrDefault();
                    }

                    // Sums each line's Price, which is the line total, so the result is the
                    // invoice merchandise subtotal. For example, lines of 40.00 and 65.00 give
                    // 105.00.
                    var currentSubTotalAmount = detailsWithouDeliveryCharge.Sum(id => id.Price);

                    //Getting the actual InvTransferId
                    int invTransferId = InvTransfer.Id < 0 ? InvTransfer.OrderId ?? InvTransfer.Id : InvTransfer.Id;

                    //Checking if there is an existing transaction
                    var existingGLDetaisl = dal.GetExistingGLDetails(invTransferId, this);

                    //check weather the GLDetails for invTransfer already contains deliveryChargeGLCodes
                    if (existingGLDetaisl.Count() > 0)
                    {
                        // existingGLDetaisl was fetched with invTransferId, which falls back to
                        // OrderId when the transfer Id is negative (Id -5 with OrderId 42 gives
                        // 42; with no OrderId it stays -5). Any delivery-charge GL entry marks the
                        // charge as existing.
                        if (existingGLDetaisl.Where(d => d.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge).Count() > 0)
                        {
                            isExistingDeliveryCharge = true;
                        }
                    }

                    //Checking if the Current Subtotal amount reaches the Minimum amount try to alter delivery charge
                    if (currentSubTotalAmount >= minimumOrder && isNoDeliveryChargeForMinimum && detailWithDeliveryChargyGLCode != null)
                    {
                        //alter delivery charge if current amount is greater than minimum
                        var invTransferDetails = details.Where(d => d.ProductId == -1).FirstOrDefault();
                        // Waiving the charge needs an existing row. With minimum 100, subtotal
                        // 120, the waiver flag set and a charge row present, both the model and
                        // the view row drop to zero here. If no row exists, neither branch below
                        // runs and no charge is added.
                        if (invTransferDetails != null)
                        {
                            // Qty and Price are zeroed but the record is kept, so its Id and the
                            // link to the view row stay in place.
                            invTransferDetails.Qty = 0;
                            // decimal.Parse(string.Format("{0:0.00}", …)) is used throughout to
                            // round to two decimals by formatting and parsing back; for example,
                            // 5.257 becomes 5.26.
                            invTransferDetails.Price = decimal.Parse(string.Format("{0:0.00}", 0));
                        }
                        // Zeroing Tax as well keeps the waived line from adding to the invoice
                        // tax.
                        detailWithDeliveryChargyGLCode.Price = decimal.Parse(string.Format("{0:0.00}", 0));
                        detailWithDeliveryChargyGLCode.Qty = 0;
                        detailWithDeliveryChargyGLCode.Tax = 0;
                    }
                    else if ((currentSubTotalAmount < minimumOrder && isNoDeliveryChargeForMinimum) || !isNoDeliveryChargeForMinimum)
                    {
                        //Checking if there is a need for tax in the existing  Delivery charge Gl Code
                        if (isExistingDeliveryCharge && isDeliveryChargeTaxable && detailWithDeliveryChargyGLCode != null)
                        {
                            // Computing for Tax
                            var tax = deliveryCharge * deliveryChargeTaxRate / 100;
                            // Only the tax of an already-saved charge is refreshed; its price and
                            // quantity are left as they are. For example, a 5.00 charge at a rate
                            // of 8 gives 5.00 * 8 / 100 = 0.40.
                            detailWithDeliveryChargyGLCode.Tax = tax;
                        }
                        else if (detailWithDeliveryChargyGLCode == null)
                        {
                            // Computing for Tax
                            var tax = deliveryCharge * deliveryChargeTaxRate / 100;
                            // One new id is shared by the view row (InvTransferDetailId) and the
                            // model (Id); UpdateInvTransferDetail later pairs the two by this id.
                            var id = dal.GetNextAvailableInvTransferDetailId();
                            // Adding the Delivery charge fee as separate line item
                            var deliveryChargeItem = new SalesInvoiceView(this)
                            {
                                Product = deliveryChargeDescription,
                                Price = decimal.Parse(string.Format("{0:0.00}", deliveryCharge)),
                                EachPrice = decimal.Parse(string.Format("{0:0.00}", deliveryCharge)),
                                ProductId = -1,
                                Qty = 1,
                                InvGLCodeTypeId = (int)InvGLCodeType.DeliveryCharge,
                                ReadOnly = !RouteDriver.AlterOcsDeliveryCharges,
                                Tax = isDeliveryChargeTaxable? tax : 0,
                                InvTransferDetailId = id,
                            };

                            // The charge row is read-only unless the route driver may alter
                            // delivery charges, and it is taxed only when the charge is taxable.
                            InvoiceDetails.Add(deliveryChargeItem);
                            // The matching transfer detail reuses ProductId -1 and carries the
                            // view row's RowId as ViewRowId, linking it back to the displayed
                            // line.
                            var invTransferDetail = new MobileXApiModel.Model.InvTransferDetailModel
                            {
                                ProductId = -1,
                                ProductPackageId = null,
                                Qty = 1,
                                EachQty = null,
                                Price = decimal.Parse(string.Format("{0:0.00}", deliveryCharge)),
                                PriceOverride = false,
                                Description = deliveryChargeDescription,
                                IsDeposit = false,
                                IsRefund = false,
                                Id = id,
                                ViewRowId = deliveryChargeItem.RowId,
                                MobileDeviceRecordId = GetNewMobileDeviceRecordId()
                            };
                            // Both collections now hold the charge, so later calls to this method
                            // find the row and take the update path instead of adding a duplicate.
                            this.details.Add(invTransferDetail);
                            // The new row is found again by its delivery-charge GL type before
                            // event handlers are attached; a second delivery-charge row would make
                            // SingleOrDefault throw.
                            var view = InvoiceDetails.Where(d => d.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge).SingleOrDefault();
                            // Attaching handlers lets edits to the charge row reach the rest of
                            // the view model, in the same way as for other invoice rows.
                            AttachInvoiceDetailEventHandlers(view);
                        }
                        else
                        {
                            //Computing for Tax
                            var tax = deliveryCharge * deliveryChargeTaxRate / 100;
                            // Re-activates an existing row that may have been zeroed by the
                            // minimum-order waiver, resetting it to quantity 1 at the current
                            // charge.
                            detailWithDeliveryChargyGLCode.Product = deliveryChargeDescription;
                            detailWithDeliveryChargyGLCode.Price = decimal.Parse(string.Format("{0:0.00}", deliveryCharge)); ;
                            detailWithDeliveryChargyGLCode.Qty = 1;
                            detailWithDeliveryChargyGLCode.Tax = isDeliveryChargeTaxable? tax : 0;

                            // The paired transfer detail gets the same quantity and price so that
                            // the saved record matches the displayed row.
                            var invTransferDetails = details.Where(d => d.ProductId == -1).FirstOrDefault();
                            if (invTransferDetails != null)
                            {
                                invTransferDetails.Qty = 1;
                                invTransferDetails.Price = decimal.Parse(string.Format("{0:0.00}", deliveryCharge));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is passed along with the exception to identify where the failure
                // happened.
                HandleException(ex, "LoadDeliveryCharge");
            }

        }
        #endregion
        /// <summary>
        /// Reads and writes the flag stored on InvTransfer and raises change notification. When it
        /// is true, LoadDeliveryCharge returns before touching any line.
        /// </summary>
        public bool DriverDeletedDeliveryCharge
        {
            get { return InvTransfer.DriverDeletedDeliveryCharge; }
            set
            {
                InvTransfer.DriverDeletedDeliveryCharge = value;
                this.RaisePropertyChanged(nameof(DriverDeletedDeliveryCharge));
            }
        }
        /// <summary>
        /// Holds the driver's override of the delivery amount on InvTransfer; a non-null value
        /// replaces the amount passed to LoadDeliveryCharge.
        /// </summary>
        public decimal? DriverEditedDeliveryCharge
        {
            get { return InvTransfer.DriverEditedDeliveryCharge; }
            set
            {
                InvTransfer.DriverEditedDeliveryCharge = value;
                this.RaisePropertyChanged(nameof(DriverEditedDeliveryCharge));
            }
        }

        


        #endregion Public Properties

        #region LoadTransactionsFromHistory

        /// <summary>
        /// Rebuilds the invoice from the history rows and then applies promotions. Failures are
        /// reported through HandleExceptionAsync rather than thrown to the caller.
        /// </summary>
        public async Task LoadTransactionsFromHistoryAsync()
        {
            // Records the current method name through Utility before any work starts.
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                // Set before the collections are replaced so that code checking
                // suppressOnAppearing skips its own reload while this rebuild runs.
                suppressOnAppearing = true;

                // Both collections start empty, so every line comes from the history rows added
                // below.
                details = new List<MobileXApiModel.Model.InvTransferDetailModel>();
                InvoiceDetails = new ObservableCollection<SalesInvoiceView>();

                if (accountId != null)
                    LoadGlCharge(accountId.Value);

                if (dal.HasLocation(accountId.Value))
                    IsLocationVisible = true;

                // The category combo box is filled and shown only when categories exist.
                if (dal.HasCategory())
                {
                    LoadCategoryComboBox();
                    IsCategoryVisible = true;
                }

                // Unless the PO number came from an order, the location's standard PO number is
                // used when a location is chosen and the number is non-empty; otherwise the
                // account's is used.
                if (accountId.HasValue && poFromOrder == false)
                {
                    PONumber = locationId > 0 && !string.IsNullOrEmpty(Location?.StandardPONumber)? Location?.StandardPONumber : Account.StandardPONumber;
                }

                // Rows with NewQty 0 are skipped; any other value, negative included, is added as
                // a product line.
                foreach (var row in invoiceHistories)
                {
                    if (row.NewQty != 0)
                    {
                        // When drivers may not alter delivery charges, a history row whose product
                        // is a delivery-charge GL product is refused with a message and is not
                        // added. One message is shown for each such row.
                        if (!RouteDriver.AlterOcsDeliveryCharges && GlProducts.Any(gl => gl.InvGlCodeTypeId == (int)InvGLCodeType.DeliveryCharge && gl.ProductId == row.ProductId))
                        {
                            // true - Traveller will not be alllowed to add Delivery Charges product into invoice
                            await ShowOkMessageAsync(Strings.Error, Strings.DeliveryChargeOnlyAddedBasedOnAccountAndLocation);
                        }
                        else
                            HandleAddProduct(row.ProductId, row.ProductPackageId, row.NewQty, locationId, row.Par, row.PantryForecastQty);
                    }
                }

                // Promotions run only after every history row has been added, so qualification
                // sees the complete invoice.
                ProcessPromotions();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex);
            }
        }
        
        #endregion LoadTransactionsFromHistory

       

        #region ProcessPromotions

        /// <summary>
        /// Applies each current promotion in list order. Because IsItemQualified skips rows already
        /// promoted unless they may be combined, an earlier promotion can block a later one on the
        /// same row.
        /// </summary>
        private void ProcessPromotions()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            if (currentPromotions.Count > 0)
            {
                foreach (var p in currentPromotions)
                {
                    HandlePromotion(p, InvoiceDetails, details);
                }
            }
        }

        #endregion ProcessPromotions

        #region UpdateInvTransferDetails

        /// <summary>
        /// Copies the Price of every given row into the transfer detail whose Id equals the row's
        /// InvTransferDetailId. Single throws when there is no match or more than one; the catch
        /// passes the error to HandleException and the remaining rows are not copied.
        /// </summary>
        private void UpdateInvTransferDetail(IList<SalesInvoiceView> items, IList<InvTransferDetailModel> details)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                foreach (var item in items)
                {
                    // Update the InvTransferDetail Price
                    details.Where(d => d.Id == item.InvTransferDetailId).Single().Price = item.Price;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion UpdateInvTransferDetails

        #region HandlePromotion
        /// <summary>
        /// Applies one promotion to the qualifying rows of items and syncs the prices into details.
        /// An unsupported type throws NotSupportedException, and the catch leaves those rows
        /// without the PromotionApplied flag.
        /// </summary>
        private void HandlePromotion(PromotionView promotion, IList<SalesInvoiceView> items, IList<InvTransferDetailModel> details)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                //apply promotion to qualified items
                var qualifiedItems =
                    items.Where(i => IsItemQualified(promotion, i)).ToList();

                if (qualifiedItems.Count() > 0)
                {
                    switch (promotion.PromotionTypeId)
                    {
                        //percent off
                        case (int)PromotionType.PercentDiscount:
                            // Percent off works from OriginalPrice less EachDiscount. For example,
                            // 10.00 less 1.00 at 25 percent off gives 9.00 * 75 / 100 = 6.75.
                            qualifiedItems.ForEach(i =>
                                i.Price =
                                    decimal.Parse(
                                        string.Format("{0:0.00}",
                                            ((i.OriginalPrice - i.EachDiscount) * (100.0m - promotion.BonusPercentOff) / 100.0m))));

                            // Tax is recomputed through GetSalesTax from EachPrice less
                            // EachDiscount and the row's quantity.
                            qualifiedItems.ForEach(i =>
                                i.Tax =
                                    GetSalesTax(i.ProductId, i.ProductPackageId, i.Qty, i.EachPrice - i.EachDiscount, false, i.EachPriceFromOrder));

                            // The description shows the per-unit price, Price / Qty, and a
                            // quantity of 0 is treated as 1 to avoid dividing by zero; for
                            // example, 6.75 over 3 units shows 2.25.
                            qualifiedItems.ForEach(i =>
                                i.Product = dal.GetFullProductDescription(i.ProductId, i.ProductPackageId,
                                    (i.Price / (i.Qty == 0 ? 1 : i.Qty))));
                            // All rows of items are passed, not only the qualifying ones, so every
                            // row's price is written into its transfer detail.
                            UpdateInvTransferDetail(items, details);
                            break;
                        //dollar off
                        case (int)PromotionType.DollarDiscount:
                            // Dollar off takes BonusDollarOff once per unit and floors the result
                            // at zero. For example, 10.00 less 1.50 * 4 gives 4.00, while 3.00 off
                            // * 4 gives 0.00 instead of -2.00.
                            qualifiedItems.ForEach(i =>
                                i.Price =
                                    decimal.Parse(string.Format("{0:0.00}",
                                        Math.Max(0, (i.OriginalPrice - i.EachDiscount) - promotion.BonusDollarOff * i.Qty))));


                            qualifiedItems.ForEach(i =>
                                i.Tax =
                                    GetSalesTax(i.ProductId, i.ProductPackageId, i.Qty, i.EachPrice - i.EachDiscount, false, i.EachPriceFromOrder));


                            qualifiedItems.ForEach(i =>
                                i.Product = dal.GetFullProductDescription(i.ProductId, i.ProductPackageId,
                                    (i.Price / (i.Qty == 0 ? 1 : i.Qty))));
                            UpdateInvTransferDetail(items, details);
                            break;
                        //fixed price
                        case (int)PromotionType.FixedPrice:
                            // Fixed price sets the line total to FixedPrice times the quantity,
                            // ignoring the row's own price; for example, 2.50 * 3 gives 7.50.
                            qualifiedItems.ForEach(i =>
                                i.Price = decimal.Parse(string.Format("{0:0.00}", (promotion.FixedPrice * i.Qty))));

                            qualifiedItems.ForEach(i =>
                                i.Tax =
                                    GetSalesTax(i.ProductId, i.ProductPackageId, i.Qty, i.EachPrice - i.EachDiscount, false, i.EachPriceFromOrder));

                            // The description here uses FixedPrice directly, since that is already
                            // the per-unit price.
                            qualifiedItems.ForEach(i =>
                                i.Product = dal.GetFullProductDescription(i.ProductId, i.ProductPackageId,
                                    promotion.FixedPrice));
                            UpdateInvTransferDetail(items, details);
                            break;
                        //discounts and counts bonus product
                        case (int)PromotionType.BuyXGetYFree:
                        case (int)PromotionType.BuyXGetYPercentOffZProducts:
                            // Each qualifying row is marked as a bonus parent, and the bonus
                            // candidates are gathered again for every such row.
                            foreach (var i in qualifiedItems)
                            {
                                i.IsBonusParent = true;
                                var bonusProducts =
                                    HandleBonusPromotions(promotion);
                                if (bonusProducts != null && bonusProducts.Count > 0)
                                    AddBonusProduct(bonusProducts, promotion);
                            }
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                    // These flags are set only after the switch succeeds. IsItemQualified reads
                    // them to keep non-combinable promotions from stacking.
                    qualifiedItems.ForEach(i => i.PromotionApplied = true);
                    qualifiedItems.ForEach(i => i.CanBeCombinedWithOtherPromotions = promotion.CanBeCombinedWithOtherPromotions);
                }



            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion HandlePromotion

        #region AddBonusProduct
        /// <summary>
        /// Appends one view row and one transfer detail for each bonus product with a positive
        /// quantity, then recomputes the tax total and the invoice total once.
        /// </summary>
        private void AddBonusProduct(IList<BonusProductView> bonusProducts, PromotionView promotion)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                foreach (var bonusProduct in bonusProducts)
                {
                    if (bonusProduct.Qty > 0)
                    {
                        // Price and tax stay zero for BuyXGetYFree, so those bonus lines are free
                        // and untaxed.
                        var price = 0m;
                        var tax = 0m;

                        if (promotion.PromotionTypeId == (int)PromotionType.BuyXGetYPercentOffZProducts)
                        {
                            // For BuyXGetYPercentOffZProducts the account price is fetched, with
                            // the location passed only outside multi-location mode, and then
                            // discounted. For example, 4.00 at 50 percent off gives 2.00.
                            price = dal.GetAccountProductPrice(accountId.Value, bonusProduct.ProductId, null, bonusProduct.Qty, null, IsMultiLocation ? (int?)null : locationId);
                            price *= (100.0m - promotion.BonusPercentOff) / 100.0m;
                            tax = GetSalesTax(bonusProduct.ProductId, null, bonusProduct.Qty, price, false, false);
                        }                            

                        var detailModel = new SalesInvoiceView(this)
                        {
                            ProductId = bonusProduct.ProductId,
                            ProductPackageId = null,
                            PackageUnits = null,
                        };
                        // The description uses the computed bonus price.
                        detailModel.Product = dal.GetFullProductDescription(detailModel.ProductId, detailModel.ProductPackageId, price);
                        // ProductName and ProductNumber come from the data layer by product id.
                        detailModel.ProductName = dal.GetProductDescription(detailModel.ProductId);
                        detailModel.ProductNumber = dal.GetProductNumber(detailModel.ProductId);
                        detailModel.Par = null;
                        // EachPrice and OriginalPrice are zero, so a percent-off or dollar-off
                        // pass over this row would work from a zero base.
                        detailModel.EachPrice = 0m;
                        detailModel.Tax = tax;
                        detailModel.OriginalPrice = 0m;
                        detailModel.Price = price;
                        detailModel.PriceOverride = false;
                        detailModel.IsDeposit = false;
                        detailModel.IsRefund = false;
                        detailModel.IsBonus = true;
                        detailModel.Qty = bonusProduct.Qty;
                        detailModel.PromotionId = promotion.Id;
                        detailModel.OrderIndex = null;
                        // The detail draws a fresh id from the data layer and is tied to this row
                        // through ViewRowId and, after creation, through InvTransferDetailId.
                        var detail = new MobileXApiModel.Model.InvTransferDetailModel
                        {
                            Id = dal.GetNextAvailableInvTransferDetailId(),
                            InvTransferId = invTransferId.Value,
                            ProductId = detailModel.ProductId,
                            OrderQty = 0,
                            Qty = detailModel.Qty,
                            Cost = 0m,
                            EachQty = 0,
                            Price = price,
                            IsDeposit = false,
                            IsRefund = false,
                            IsBonus = true,
                            NotDiscountable = detailModel.NotDiscountable,
                            ViewRowId = detailModel.RowId,
                            MobileDeviceRecordId = GetNewMobileDeviceRecordId()
                        };

                        // The detail is added before the view row, so the id link is complete by
                        // the time the row reaches InvoiceDetails.
                        details.Add(detail);
                        detailModel.InvTransferDetailId = detail.Id;
                        // The view line ends with the detail's Price, the same price set above.
                        detailModel.Price = detail.Price.Value;
                        this.InvoiceDetails.Add(detailModel);
                    }
                }
                // The totals are recomputed once after all bonus lines are added, not once per
                // line.
                SetSalesTaxTotal();
                SetInvoiceTotal();

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion AddBonusProduct

        #region AddBonusProductIdsByProductGroupId
        /// <summary>
        /// Appends one BonusProductView with Qty 0 to the caller's list for each product in the
        /// group, looking up each product's description. Any error is passed to HandleException,
        /// leaving the entries added so far.
        /// </summary>
        private void AddBonusProductIdsByProductGroupId(int productGroupId, List<BonusProductView> bonusProductList)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                var bonusProductIds =
                    dal.GetProducIdsByProductGroupId(productGroupId);

                foreach (var id in bonusProductIds)
                {
                    bonusProductList.Add(new BonusProductView
                    {
                        ProductId = id,
                        Description = dal.GetProductDescription(id),
                        Qty = 0
                    });
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion AddBonusProductIdsByProductGroupId

        #region HandleBonusPromotions
        /// <summary>
        /// Builds the bonus candidates from one source only, checked in this order: explicit
        /// products, categories, groups, brands, then families. Every candidate starts with Qty 0.
        /// </summary>
        private List<BonusProductView> HandleBonusPromotions(PromotionView promotion)
        {
            var bonusItems = new List<BonusProductView>();
            var availed = new List<BonusProductView>() { };

            try
            {
                if (promotion.HasBonusProducts)
                {
                    foreach (var id in promotion.ActiveBonusProductIds)
                    {
                        bonusItems.Add(new BonusProductView
                        {
                            ProductId = id,
                            Description = dal.GetProductDescription(id),
                            Qty = 0
                        });
                    }
                }
                else if (promotion.HasBonusProductCategories)
                {
                    // Categories resolve to product groups and groups resolve to products, so a
                    // category with no groups adds nothing.
                    foreach (var id in promotion.BonusProductCategories)
                    {
                        var groupIds = dal.GetProductGroupIdsByProductCategoryId(id);
                        if (groupIds.Count > 0)
                        {
                            foreach (var gId in groupIds)
                            {
                                AddBonusProductIdsByProductGroupId(gId, bonusItems);
                            }
                        }
                    }
                }
                else if (promotion.HasBonusProductGroups)
                {
                    foreach (var id in promotion.BonusProductGroups)
                    {
                        AddBonusProductIdsByProductGroupId(id, bonusItems);
                    }
                }
                else if (promotion.HasBonusProductBrands)
                {
                    foreach (var brandId in promotion.BonusProductBrands)
                    {
                        var productIds = dal.GetProducIdsByProductBrandId(brandId);
                        foreach (var productId in productIds)
                        {
                            bonusItems.Add(new BonusProductView
                            {
                                ProductId = productId,
                                Description = dal.GetProductDescription(productId),
                                Qty = 0
                            });
                        }
                    }
                }
                else if (promotion.HasBonusProductFamilies)
                {
                    foreach (var familyId in promotion.BonusProductFamilies)
                    {
                        // Family details are reduced to their product ids. A product found in
                        // several families is added once for each family.
                        var productIds = dal.GetProductFamilyDetailsByProductFamilyId(familyId).Select(f => f.ProductId);
                        foreach (var productId in productIds)
                        {
                            bonusItems.Add(new BonusProductView
                            {
                                ProductId = productId,
                                Description = dal.GetProductDescription(productId),
                                Qty = 0
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return availed;
        }
        #endregion

        #region IsItemQualified
        /// <summary>
        /// A row that already has a non-combinable promotion never qualifies, even if its product
        /// is listed. Otherwise any match qualifies it: product, group, category, brand when the
        /// row has one, or any shared family.
        /// </summary>
        private bool IsItemQualified(PromotionView promotion, SalesInvoiceView item)
        {
            if (item.PromotionApplied && !item.CanBeCombinedWithOtherPromotions)
                return false;
            if (promotion.ActiveProductIds.Contains(item.ProductId))
                return true;
            if (promotion.ActiveProductGroupIds.Contains(item.ProductGroupId))
                return true;
            if (promotion.ActiveProductCategoryIds.Contains(item.CategoryId))
                return true;
            // A row without a brand skips the brand test rather than matching a default id.
            if (item.BrandId.HasValue)
                if (promotion.ActiveProductBrandIds.Contains(item.BrandId.Value))
                    return true;
            // Qualifies when the promotion's family list and the row's family list share at least
            // one id.
            if (promotion.ActiveProductFamilyIds.Any(f => item.ProductFamilyIds.Contains(f)))
                return true;

            return false;
        }
        #endregion IsItemQualified

    }
}
