/*
 * Adds products to a sales invoice and keeps two lists in step: the on-screen rows in
 * InvoiceDetails and the transfer detail models in details, linked by InvTransferDetailId.
 * HandleAddProduct is the entry point. It either raises the quantity of an existing sales row or
 * calls AddProduct to build a new row and detail, then HandleDepositProduct to add the matching
 * deposit and refund rows. HandleQtyChange runs after a quantity edit: it reloads the edited row,
 * then resizes the single non-refund deposit row in bottles, or shows a one-time warning when the
 * deposit rows are not as expected. The remaining properties derive pantry mode, column width,
 * labels and the next delivery date from the current Location and Account.
 */
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using MobileXClient;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xamarin.Forms;
using VendSysMobile.DomainModel;
using CommunityToolkit.Mvvm.Input;
using Syncfusion.ListView.XForms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        /// <summary>
        /// This method is async void, so nothing awaits it and any exception has to be caught here
        /// and handed to HandleExceptionAsync. The total comes from the unit price rounded away
        /// from zero, and it is taken before any sign flip. For example, EachPrice 1.265 and qty 3
        /// give 1.27 * 3 = 3.81, and that total stays positive even when the row is a refund.
        /// </summary>
        private async void HandleQtyChange(SalesInvoiceView invoiceView, int qty, int productId, int? productPackageId, bool priceOverride)
        {
            Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName()));
            
            try
            {
                var totalPrice = new decimal();
                totalPrice = Rounding.RoundAwayFromZero(invoiceView.EachPrice, 2) * qty;

                // Refund rows hold negative quantities, so a positive entry on a refund row
                // becomes negative (2 becomes -2). A quantity that is already negative is left as
                // it is.
                if (invoiceView.IsRefund && qty > 0)
                {
                    qty *= -1;
                }

                await ReloadProductAsync(productId, productPackageId, qty, invoiceView.EachPrice, totalPrice, priceOverride, invoiceView.IsDeposit, invoiceView.IsRefund, false, invoiceView.RowId);

                var depositProductId = dal.GetDepositProductId(productId);
                if (depositProductId != null)
                {
                    var depositInvoices = InvoiceDetails.Where(d => d.ProductId == depositProductId.Value).ToList();

                    // More than one row for the deposit product means both a deposit row and a
                    // refund row exist. With zero or one row, the else branch warns that one of
                    // them is missing.
                    if (depositInvoices.Count > 1)
                    {
                        //there are refunds and bottle deposits for this product
                        //use the number of bottles returned (only when there's only one bottle deposit for the product)
                        if (depositInvoices.Where(d => d.IsRefund == false).ToList().Count == 1)
                        {
                            // Converts the quantity into bottles. For example, 2 packages of a
                            // 6-unit package gives a deposit quantity of 12.
                            int depositQty = qty;

                            // adjust the qty calc to be in bottles
                            if (productPackageId.HasValue)
                            {
                                int packagesUnits = dal.GetProductPackage(productPackageId.Value).Units;
                                depositQty = qty * packagesUnits;
                            }

                            // Single cannot fail here, because the check just above proved exactly
                            // one non-refund deposit row exists.
                            var depositInvoice = depositInvoices.Where(d => d.IsRefund == false).Single();
                            // The deposit is priced per single bottle, with quantity 1 and no
                            // running total. The location is passed only when the account is not
                            // multi-location.
                            var depositEachPrice = dal.GetAccountProductPrice(accountId.Value, depositInvoice.ProductId, depositInvoice.ProductPackageId, 1, null, IsMultiLocation ? null : locationId);
                            var depositTotalPrice = Rounding.RoundAwayFromZero(depositEachPrice, 2) * depositQty;

                            // The deposit row is updated in place first, and then
                            // ReloadProductAsync is called with the same quantity and price,
                            // flagged as deposit and not refund. No RowId is passed for the
                            // deposit row.
                            depositInvoice.Qty = depositQty;
                            depositInvoice.Price = depositTotalPrice;

                            await ReloadProductAsync(depositInvoice.ProductId, depositInvoice.ProductPackageId, depositQty, depositEachPrice, depositTotalPrice, priceOverride, true, false, true);
                        }
                        else
                        {
                            // The key joins the product id and the package id, with 0 standing for
                            // no package; for example "42_0". While that key stays in the
                            // collection, the warning is not shown again for that product and
                            // package.
                            var productIdAndPackageId = $"{invoiceView.ProductId}_{invoiceView.ProductPackageId ?? 0}";

                            // throw an error only if this warning hasn't been shown for this product yet
                            if (!moreThanOneBottleDepositProductValidatedProducts.Contains(productIdAndPackageId))
                            {
                                await ShowOkMessageAsync(Strings.Warning, string.Format(Strings.Error_MorethanOneBottleDepositProductsFound, invoiceView.Product));
                                await DebugInfo.WriteInfoLineAsync(String.Format(Strings.Error_MorethanOneBottleDepositProductsFound, invoiceView.ProductId));
                                moreThanOneBottleDepositProductValidatedProducts.Add(productIdAndPackageId);
                            }
                        }
                    }
                    else
                    {
                        var productIdAndPackageId = $"{invoiceView.ProductId}_{invoiceView.ProductPackageId ?? 0}";

                        // throw an error only if this warning hasn't been shown for this product yet
                        if (!bottleDepositOrRefundProductMissingValidatedProducts.Contains(productIdAndPackageId))
                        {
                            await ShowOkMessageAsync(Strings.Warning, string.Format(Strings.Error_BottleDepositOrRefundMissing, invoiceView.Product));
                            await DebugInfo.WriteInfoLineAsync(String.Format(Strings.Error_BottleDepositOrRefundMissing, invoiceView.ProductId));
                            bottleDepositOrRefundProductMissingValidatedProducts.Add(productIdAndPackageId);
                        }
                    }
                }

                // For delivery-charge rows with a negative product id, the quantity is forced back
                // to 1 after the reload. Whatever quantity was typed, these rows end at 1.
                if (invoiceView.ProductId < 0 && invoiceView.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge)
                {
                    invoiceView.Qty = 1;
                    base.RaisePropertyChanged(nameof(InvoiceDetails));
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex);
            }
        }

        /// <summary>
        /// HandleDepositProduct adds the deposit row first, then a refund row with quantity 0 and
        /// the refund description. Each row is added only if no row with that flag already exists
        /// for the deposit product. A second product sharing the same deposit therefore adds no new
        /// rows and does not raise the existing deposit quantity. Deposit rows never carry a
        /// package id.
        /// </summary>
        private void HandleDepositProduct(
            int depositProductId, int qty, int? locationId, int? ProductPackageId)
        {
            Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName()));
            try
            {
                var depositProduct = dal.GetDepositProductById(depositProductId);

                // The bottle count uses the selling product's package. For example, 3 cases of 24
                // gives 72 deposit units.
                int depositQty = qty;
                if (ProductPackageId.HasValue)
                {
                    int packagesUnits = dal.GetProductPackage(ProductPackageId.Value).Units;
                    depositQty = qty * packagesUnits;
                }

                if (depositProduct != null)
                {
                    // if there's no bottle returned product added for the deposit yet
                    // add it - we want to bottle returned to show first so add it before
                    // adding the bottle deposit
                    if (InvoiceDetails.FirstOrDefault(p => p.ProductId == depositProduct.Id && p.IsDeposit == true) == null )
                    {
                        AddProduct(depositProduct.Id, null, depositQty, locationId, true, false, null, false, null);
                    }

                    // add the refund product for the bottle deposit if there isn't one for it yet
                    if (InvoiceDetails.FirstOrDefault(p => p.ProductId == depositProduct.Id && p.IsRefund == true) == null) 
                    {
                        AddProduct(depositProduct.Id, null, 0, locationId, false, true, depositProduct.DepositRefundDescription, false, null);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        public int MaxDriverCashInOut { get => 1000; }
        
        /// <summary>
        /// AddProduct builds one SalesInvoiceView and one InvTransferDetailModel, connects them,
        /// and returns the unit price it found. If an exception occurs, it is handled and the
        /// method returns whatever price was set so far, which is zero if the failure came before
        /// pricing. If the failure comes before InvoiceDetails.Add, no row is added.
        /// </summary>
        private decimal AddProduct(int productId, int? productPackageId, int qty, int? locationId,
            bool isDeposit, bool isRefund, string refundDescription, bool isBonus, int? orderIndex, int? invGLCodeTypeId = null, bool notDiscountable = false, int? par = null, int pantryForecastQty = 0)
        {
            int refundPriceSign = -1;

            Utility
                .SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName()));

            var calculatedPrice = new decimal();

            try
            {
                ProductModel product;
                WarehouseProductModel warehouseProduct;
                InvTransferDetailModel newInvTransferDetail;

                // Turning 0 into null makes the package lookups, the PackageUnits choice and the
                // detail matching below all treat the item as having no package.
                if (productPackageId == 0)
                {
                    //0 supplied from constructor by client = no package
                    productPackageId = null;
                }
                
                // Delivery-charge rows are read-only unless the route driver is allowed to alter
                // delivery charges.
                var invoiceView = new SalesInvoiceView(this) { ProductId = productId, ProductPackageId = productPackageId, InvGLCodeTypeId = invGLCodeTypeId,
                                                            ReadOnly = invGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge && !RouteDriver.AlterOcsDeliveryCharges,
                                                            NotDiscountable = notDiscountable    
                };

                if(productPackageId != null)
                {
                    invoiceView.PackageUnits = dal.GetProductPackage((int)productPackageId).Units;
                }
                else
                {
                    invoiceView.PackageUnits = null;
                }

                // This total counts only rows already on the invoice, so it leaves out the
                // quantity being added now. Refund rows lower it, because their quantities are
                // negative.
                int? totalQty = GetTotalQtyForProduct(productId);

                // With prices hidden, the price is still looked up separately and only the
                // description leaves it out. Otherwise, one call returns both the priced
                // description and the unit price through its out parameter.
                if (HidePrices)
                {
                    calculatedPrice = dal.GetAccountProductPrice(accountId.Value, productId, productPackageId, qty, totalQty, IsMultiLocation ? null : locationId);

                    invoiceView.Product = dal.GetFullProductDescriptionWithoutPrice(productId, productPackageId);
                }
                else
                {   
                    invoiceView.Product = dal.GetFullProductDescriptionWithPrice(productId, productPackageId, accountId.Value, qty, totalQty, out calculatedPrice, IsMultiLocation ? null : locationId);
                }
                
                invoiceView.ProductName = dal.GetProductDescription(productId);
                invoiceView.ProductNumber = dal.GetProductNumber(productId);
                
                // A locationId of 0 counts as no location for the par lookup. A par passed in by
                // the caller takes precedence over the stored one.
                int? location = this.locationId;
                if (location == 0)
                {
                    location = null;
                }
                invoiceView.Par = par == null ? dal.GetAccountProductPar(productId, productPackageId, accountId.Value, location) : par;
                invoiceView.PantryForecastQty = pantryForecastQty;

                invoiceView.Qty = qty;
                invoiceView.OriginalPrice = calculatedPrice * invoiceView.Qty;
                // Example: unit price 10.00, OcsDiscountPercent 5 and qty 4 give EachDiscount 0.50
                // and TotalDiscount 2.00. Tax is then computed on the discounted unit price of
                // 9.50, while Price stays at 10.00 * 4 = 40.00.
                if (!invoiceView.NotDiscountable && OcsDiscountPercent != decimal.Zero)
                {
                    invoiceView.EachDiscount = calculatedPrice * (OcsDiscountPercent / 100);
                    invoiceView.TotalDiscount = invoiceView.EachDiscount * invoiceView.Qty;
                }
                invoiceView.EachPrice = calculatedPrice;
                invoiceView.Tax = GetSalesTax(productId, productPackageId, invoiceView.Qty, invoiceView.EachPrice - invoiceView.EachDiscount, false, invoiceView.EachPriceFromOrder);
                // Decimal.Round uses banker's rounding, unlike the away-from-zero rounding in
                // HandleQtyChange. For example, 1.265 becomes 1.26 here but 1.27 there.
                // OriginalPrice ends up as this rounded total.
                invoiceView.Price = Decimal.Round(calculatedPrice, 2) * invoiceView.Qty;
                invoiceView.OriginalPrice = invoiceView.Price;

                // A null description becomes empty, and since every string starts with "", nothing
                // is prefixed in that case. Tax, Price and Qty are all negated, so a refund row
                // for 2 at 1.50 shows -2 and -3.00.
                if (isRefund)
                {
                    refundDescription = refundDescription ?? "";

                    invoiceView.RefundDescription = refundDescription;
                    //StartsWith - prevent refund from being applied twice in case of update
                    invoiceView.Product = string.Format("{0}{1}", invoiceView.Product.StartsWith(refundDescription) ? "" : refundDescription, invoiceView.Product);
                    invoiceView.Tax = invoiceView.Tax * -1;
                    invoiceView.Price = invoiceView.Price * -1;
                    invoiceView.Qty *= -1;
                }

                invoiceView.PriceOverride = false;
                invoiceView.IsDeposit = isDeposit;
                invoiceView.IsRefund = isRefund;
                invoiceView.IsBonus = isBonus;
                invoiceView.OrderIndex = orderIndex;

                // The group, family, brand and category ids are filled only when the product
                // record exists; otherwise they keep their defaults.
                product = dal.GetProduct(productId);
                if (product != null)
                {
                    invoiceView.ProductGroupId = product.ProductGroupId;
                    invoiceView.ProductFamilyIds = dal.GetProductFamilyIdsByProductId(productId);
                    invoiceView.BrandId = product.BrandId;
                    invoiceView.CategoryId = dal.ProductCategoryId(productId);
                }

                warehouseProduct = dal.GetWarehouseProduct(productId);
                // Qty and Price are copied after the refund negation, so for a refund both start
                // out negative. The refund step below then multiplies Price by -1, so the refund
                // detail ends with a positive Price and a negative Qty. If invTransferId is null,
                // .Value throws, the catch handles it, and no row is added.
                newInvTransferDetail = new InvTransferDetailModel()
                {
                    Id = dal.GetNextAvailableInvTransferDetailId(),
                    InvTransferId = invTransferId.Value,
                    ProductId = invoiceView.ProductId,
                    ProductPackageId = invoiceView.ProductPackageId,
                    OrderQty = 0,
                    Qty = invoiceView.Qty,
                    Cost = dal.GetWarehouseProductPrice(warehouseProduct, productPackageId, false),
                    EachQty = 0,
                    Price = invoiceView.Price,
                    IsDeposit = isDeposit,
                    IsRefund = isRefund,
                    IsBonus = isBonus,
                    OrderIndex = invoiceView.OrderIndex,
                    NotDiscountable = invoiceView.NotDiscountable,
                    ViewRowId = invoiceView.RowId,
                    MobileDeviceRecordId = GetNewMobileDeviceRecordId()
                };
                if (invoiceView.ProductPackageId != null)
                {
                    newInvTransferDetail.ProductPackageId = invoiceView.ProductPackageId;
                }
                if (newInvTransferDetail.IsRefund)
                {
                    newInvTransferDetail.Price = newInvTransferDetail.Price * refundPriceSign;
                }

                // For a single location, every call appends a new detail. For multi-location, a
                // detail with the same product, package, deposit flag and refund flag absorbs the
                // quantity, and its price is recomputed as this call's rounded unit price times
                // the combined quantity. The new view row then points at that shared detail. If
                // more than one detail matches, SingleOrDefault throws and no row is added.
                if (!IsMultiLocation)
                {
                    details.Add(newInvTransferDetail);
                }
                else
                {
                    InvTransferDetailModel existingInvTransDetail = details.Where(t => t.ProductId == invoiceView.ProductId
                    && t.ProductPackageId == invoiceView.ProductPackageId && t.IsDeposit == invoiceView.IsDeposit && t.IsRefund == invoiceView.IsRefund).SingleOrDefault();

                    if (existingInvTransDetail != null)
                    {
                        existingInvTransDetail.Qty += invoiceView.Qty;
                        existingInvTransDetail.Price = Decimal.Round(calculatedPrice, 2) * (decimal)existingInvTransDetail.Qty;
                        newInvTransferDetail = existingInvTransDetail;
                    }
                    else
                    {
                        details.Add(newInvTransferDetail);
                    }
                }

                // Ensuring view is connected to model
                invoiceView.InvTransferDetailId = newInvTransferDetail.Id;
                // The link id is set before the row is added, so handlers attached next and
                // listeners of the property change always see a row that is already connected.
                InvoiceDetails.Add(invoiceView);

                // Add event handlers to the product details.
                AttachInvoiceDetailEventHandlers(invoiceView);

                base.RaisePropertyChanged(nameof(InvoiceDetails));
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return calculatedPrice;
        }

        /// <summary>
        /// Adds qty of a product the driver picked, scanned or took from history: to its existing
        /// sales row when there is one, otherwise as a new row with its deposit rows. Returns the
        /// unit price.
        /// </summary>
        private decimal HandleAddProduct(int productId, int? productPackageId, int qty, int? locationId, int? par, int pantryForecastQty = 0)
        {
            Utility.SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName()));
            decimal price = 0;
            try
            {
                // Only a plain sales row matches: same product and same package, not a deposit and
                // not a refund. The package is compared exactly as passed, without turning 0 into
                // null the way AddProduct does.
                var existing = InvoiceDetails.FirstOrDefault(d => d.ProductId == productId && d.ProductPackageId == productPackageId && !d.IsDeposit && !d.IsRefund);
                if (existing != null)
                {
                    // The quantity change reprices the row through OnInvoiceDetailModified.
                    existing.Qty += qty;
                    price = existing.EachPrice;
                }
                else
                {
                    var glProduct = GlProducts.FirstOrDefault(g => g.ProductId == productId);
                    // A GL product's own NotDiscountable flag takes precedence. Otherwise the
                    // account setting is queried only when a discount percent is set, so with no
                    // discount the result is false without a database call.
                    var notDiscountable = glProduct != null ? glProduct.NotDiscountable : OcsDiscountPercent != 0 && dal.AccountProductNotDiscountable(accountId.Value, productId, productPackageId, qty);
                    price = AddProduct(productId, productPackageId, qty, locationId, false, false, null, false, null, glProduct?.InvGlCodeTypeId, notDiscountable, par, pantryForecastQty);
                    // Deposit rows are set up only when a new sales row is created. Adding more of
                    // a product that is already on the invoice does not call HandleDepositProduct.
                    var depositProductId = dal.GetDepositProductId(productId);
                    if (depositProductId != null)
                    {
                        HandleDepositProduct(depositProductId.Value, qty, locationId, productPackageId);
                    }
                }
                // Both paths end by recomputing the tax total and the invoice total, so the totals
                // reflect the change even when only an existing quantity was raised.
                SetSalesTaxTotal();
                SetInvoiceTotal();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            return price;
        }

        /// <summary>
        /// The quantity of the product already on the invoice, for tiered pricing.
        /// </summary>
        private int? GetTotalQtyForProduct(int productId)
        {
            // Sum over no rows gives 0, so the result is never null. Quantities from every package
            // of the product are added as they are, with no conversion to units.
            return InvoiceDetails.Where(d => d.ProductId == productId).Sum(d => d.Qty);
        }

        private string GetNewMobileDeviceRecordId()
        {
            // Each detail gets a fresh random GUID string as its device record id.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Tax of a row at the given unit price, from the account's product tax settings.
        /// </summary>
        private decimal GetSalesTax(int productId, int? productPackageId, int qty, decimal eachPrice, bool? overridePrice, bool fromLoadTransaction)
        {
            // The quantity total is read at call time. Inside AddProduct that happens before the
            // new row is added, so the total excludes that row.
            return dal.GetTaxFromAccountProductFullList(accountId.Value, productId, productPackageId, qty, eachPrice, overridePrice, fromLoadTransaction, IsMultiLocation ? null : locationId, GetTotalQtyForProduct(productId));
        }
        

        /// <summary>
        /// This enables and shows the date picker. The stored next delivery date is used only when
        /// it is later than the route's schedule date; otherwise the date is set to tomorrow
        /// relative to the device's current date. A null accountId makes the cast throw, and the
        /// catch handles it.
        /// </summary>
        private void AskNextOCSDeliveryDate()
        {
            Utility
                .SaveMethodName(string.Format("SalesTransactionViewModel: Function: {0}", Utility.GetMethodName()));
            try
            {
                NextDeliveryDateEnabled = true;
                NextDeliveryDateVisible = true;
                var nextOCSDeliveryDate = dal.GetNextOCSDeliveryDate((int)this.accountId, locationId);
                if (nextOCSDeliveryDate != null && nextOCSDeliveryDate > RouteDriver.ScheduleDate)
                {
                    DtpNextOCSDeliveryDate = (DateTime)nextOCSDeliveryDate;
                    return;
                }
                DtpNextOCSDeliveryDate = DateTime.Today.AddDays(1);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Account.AccountName is read on the first access, and again whenever the cached name is
        /// null or empty; after that the cached value is returned.
        /// </summary>
        public string AccountName
        {
            get
            {
                if (string.IsNullOrEmpty(accountName))
                {
                    accountName = Account.AccountName;
                }
                return accountName;
            }
        }

        private AccountModel Account { get; set; }

        /// <summary>
        /// The looked-up location is cached and looked up again only when locationId changes.
        /// Reading this property can change DtpNextOCSDeliveryDate, which happens when the newly
        /// found location has a date later than DateTime.MinValue. SingleOrDefault throws if two
        /// locations share the id.
        /// </summary>
        public LocationView Location
        {
            get
            {
                if (locationId != null)
                {
                    if (location == null || location.Id != locationId)
                    {
                        location = Locations == null ? null : Locations.SingleOrDefault(t => t.Id == (int)locationId);
                        if (location != null && location.NextOCSDeliveryDate > DateTime.MinValue)
                        {
                            DtpNextOCSDeliveryDate = location.NextOCSDeliveryDate;
                        }
                    }
                }

                return location;
            }
        }

        /// <summary>
        /// Pantry mode needs a pantry location or a pantry account, and also a new transaction.
        /// That means both invTransferId and orderId must be null or at most 0.
        /// </summary>
        public bool IsPantryService 
        { 
            get 
            {
                if((Location != null && Location.IsPantryLocation) || (Account != null && Account.IsPantryAccount))
                {
                    if(invTransferId.GetValueOrDefault() <= 0 && orderId.GetValueOrDefault() <= 0)
                    {
                        return true;
                    }
                }

                return false;
            } 
        }

        /// <summary>
        /// The inventory column shows only when the grid is enabled, pantry mode is on, and the
        /// transfer is a sales order or a sales invoice.
        /// </summary>
        public bool InventoryColumnVisible
        {
            get
            {
                return GridSalesTransactionEnabled
                    && IsPantryService
                    && (InvTransfer != null && (InvTransfer.TransferTypeId == (int)TransferType.SalesOrder || InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice));
            }
        }

        /// <summary>
        /// Zero absolute width hides the header. One star lets it share the free width with the
        /// other star columns.
        /// </summary>
        public GridLength InventoryHeaderWidth
        {
            get
            {
                if (InventoryColumnVisible == false)
                {
                    return new GridLength(0, GridUnitType.Absolute);
                }
                return new GridLength(1, GridUnitType.Star);
            }
        }
        /// <summary>
        /// The location check comes first, so when both the location and the account are pantry,
        /// the location text is shown. Outside pantry mode the label is empty.
        /// </summary>
        public string PantryServiceInfoLabelText
        {
            get
            {
                if (IsPantryService && Location != null && Location.IsPantryLocation)
                {
                    return "Pantry location. Enter inventory values for quantity calculation. Quantity can also be updated by double tapping the value";
                }
                else if (IsPantryService && Account != null && Account.IsPantryAccount)
                {
                    return "Pantry Account. Enter inventory values for quantity calculation. Quantity can also be updated by double tapping the value";
                }

                return "";
            }
        }
    }
}
