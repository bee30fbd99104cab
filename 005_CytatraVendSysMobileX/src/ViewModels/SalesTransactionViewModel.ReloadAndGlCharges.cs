/*
 * Updates a product's lines in a sales transaction after its quantity or price changes, and adds
 * or refreshes general-ledger charge lines. ReloadProductAsync finds the matching transfer detail
 * in `details`, choosing by row id or by asking the user when several match. It then writes
 * quantity, price and discount data to that detail and to the matching SalesInvoiceView in
 * InvoiceDetails, and recomputes tax and totals. GetGLRates keeps an account's GL rates whose code
 * is shown on sales invoices; LoadGlCharge uses them to add delivery and other charge rows,
 * keeping `details` and InvoiceDetails in step, then adds GL products and resets sales tax. Errors
 * are caught and reported rather than rethrown.
 */
using VendSysMobile.DomainModel;
using MobileXApiModel.Model;
using Syncfusion.Data.Extensions;
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Syncfusion.DataSource;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using XF.Material.Forms.UI.Dialogs;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        #region Methods
        /// <summary>
        /// Non-positive product ids return at once with nothing changed. The optional flags and row
        /// id only matter for choosing a row when several details share the product and package.
        /// </summary>
        private async Task ReloadProductAsync(int productId, int? productPackageId, int qty, decimal unitPrice, decimal price, bool priceOverride = false, bool isDeposit = false, bool isRefund = false, bool canReloadAnyIfMultiple = false, int? productRowId = null)
        {
            #region Setup
            Utility.SaveMethodName($"{nameof(SalesTransactionViewModel)}: " + $"Function: {Utility.GetMethodName()}");
            if (productId <= 0)
            {
                return;
            }

            try
            {
                #endregion Setup

                InvTransferDetailModel detailRow = null;

                // With a package id only details for that package match; without one only details
                // that have no package at all, so package and non-package lines stay apart.
                var detailRows = productPackageId != null ?
                                 details.Where(d => d.ProductId == productId && d.ProductPackageId == productPackageId).ToArray() :
                                 details.Where(d => d.ProductId == productId && !d.ProductPackageId.HasValue).ToArray();

                // A single match is used directly; several matches are accepted as-is only when
                // the caller allows any of them, and then the first is taken.
                if (detailRows.Length == 1 || (detailRows.Length > 1 && canReloadAnyIfMultiple))
                {
                    detailRow = detailRows.First();
                }
                else if (detailRows.Length > 1 && productRowId != null)
                {
                    // The caller's row id picks among duplicates by ViewRowId; no match is logged
                    // and the user may be asked below.
                    detailRow = detailRows.FirstOrDefault(d => d.ViewRowId == productRowId.Value);
                    if (detailRow == null)
                    {
                        DebugInfo.WriteErrorLine($"ReloadProduct error: detail row could not be found based on row id");
                    }
                }


                // Still ambiguous: the user is asked to choose only for a sales invoice or an
                // already saved transfer (id above 0); otherwise no row is chosen.
                if (detailRow == null && detailRows.Length > 1)
                {
                    if (IsSalesInvoice || (invTransferId ?? 0) > 0)
                    {
                        var index = 1;
                        // Labels are numbered in ViewRowId order, e.g. "1. Cola", "2. Cola 12pk";
                        // the counter advances as ToArray enumerates the Select.
                        var buttons = detailRows.OrderBy(d => d.ViewRowId).Select(d => $"{index++}. {d.Description}").ToArray();
                        var button = "";
                        // The dialog has to run on the UI thread; its result is captured in
                        // `button` once the awaited call finishes.
                        await Device.InvokeOnMainThreadAsync(async () =>
                        {
                            button = await MaterialDialog.Instance.SingleChoiceAsync("Please Select As Product Variant", buttons, Color.FromHex("#6B6A6A"), 0, "View Scanner Menu");
                        });

                        await Task.Delay(100);

                        // The chosen label's leading number picks the row from the same ViewRowId
                        // ordering used to build the labels, e.g. "2. Cola 12pk" gives 2 and the
                        // element at index 1.
                        var rowNumber = int.Parse(button.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).First().Trim());
                        detailRow = detailRows.OrderBy(d => d.ViewRowId).ToArray()[rowNumber - 1];
                    }
                }

                // When no row could be chosen nothing is updated; the progress HUD is dismissed on
                // the UI thread.
                if (detailRow == null && detailRows.Length > 1)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        this.PopHUD();
                    });
                }

                if (detailRow != null)
                {
                    // By default the detail takes the caller's quantity and total price;
                    // multi-location mode replaces both with totals across locations.
                    var qtyToSet = qty;
                    var priceToShow = price;
                    var multiQty = 0;

                    //to get total amount of the quantity and price
                    if (IsMultiLocation)
                    {
                        // Quantities are summed over every location for stock lines matching
                        // product, package, refund id and refund or deposit flags, skipping kit
                        // lines and info items.
                        MultiLocationInvoiceDetails.Values.ForEach(t =>
                        {
                            t.Where(d => d.ProductId == productId && d.ProductPackageId == productPackageId && d.RefundId == detailRow.RefundId &&
                                        !d.IsKitContent && !d.IsSellKit && d.IsStockItem && d.IsRefund == isRefund && d.IsDeposit == isDeposit && d.InfoItem == null).ForEach(d => multiQty += d.Qty);
                        });
                        // Refunds store the total as negative, e.g. 3 units across locations
                        // become -3; the price is the unit price rounded to two places times the
                        // unsigned total, e.g. 2.50 × 3 = 7.50.
                        qtyToSet = isRefund && multiQty > 0 ? multiQty * -1 : multiQty;
                        priceToShow = Rounding.RoundAwayFromZero(unitPrice, 2) * multiQty;
                    }

                    // Formatting with "0.00" and parsing back rounds the stored price to two
                    // decimal places.
                    detailRow.Price = decimal.Parse($"{priceToShow:0.00}");
                    detailRow.Qty = qtyToSet;
                    detailRow.PriceOverride = priceOverride;
                    // The not-discountable lookup runs only when a discount percent is set; the
                    // location id is passed only in single-location mode.
                    detailRow.NotDiscountable = OcsDiscountPercent != 0 ? dal.AccountProductNotDiscountable(accountId ?? 0, productId, productPackageId, qtyToSet, null, !IsMultiLocation ? (int?)locationId : null) : false;
                    // The view row is found with the same filter used for the multi-location
                    // total, but only within this transaction's InvoiceDetails.
                    var detailRowsToUpdate = InvoiceDetails.Where(d => d.ProductId == productId && d.ProductPackageId == productPackageId &&
                                                                d.RefundId == detailRow.RefundId && !d.IsKitContent && !d.IsSellKit && d.IsStockItem &&
                                                                d.IsRefund == isRefund && d.IsDeposit == isDeposit && d.InfoItem == null).ToArray();
                    SalesInvoiceView viewDetailRow = null;
                    if (detailRowsToUpdate.Length == 1)
                    {
                        viewDetailRow = detailRowsToUpdate.First();
                    }
                    else if (detailRowsToUpdate.Length > 1)
                    {
                        // Among several candidates the one whose RowId equals the detail's
                        // ViewRowId is used; SingleOrDefault throws if more than one shares it,
                        // which lands in the catch below.
                        viewDetailRow = detailRowsToUpdate.SingleOrDefault(d => d.RowId == detailRow.ViewRowId);
                    }

                    if (viewDetailRow != null)
                    {
                        // The view row shows the caller's own price and quantity, not the
                        // multi-location totals written to detailRow.
                        viewDetailRow.Price = price;
                        viewDetailRow.NotDiscountable = detailRow.NotDiscountable;
                        viewDetailRow.EachPrice = unitPrice;
                        viewDetailRow.Qty = qty;
                        // Discount per unit is a percent of the unit price, e.g. 4.00 at 10% gives
                        // 0.40, and 1.20 in total for quantity 3; not-discountable rows get 0.
                        viewDetailRow.EachDiscount = !viewDetailRow.NotDiscountable && OcsDiscountPercent != 0 ? (viewDetailRow.EachPrice * OcsDiscountPercent) / 100 : 0;
                        viewDetailRow.TotalDiscount = !viewDetailRow.NotDiscountable ? viewDetailRow.EachDiscount * viewDetailRow.Qty : 0;
                        viewDetailRow.PriceOverride = detailRow.PriceOverride;
                        // Tax is computed on the discounted unit price; an override also passes
                        // true to GetSalesTax and rebuilds the product description with the new
                        // unit price.
                        if (priceOverride)
                        {
                            viewDetailRow.Tax = GetSalesTax(productId, productPackageId, qty, unitPrice - viewDetailRow.EachDiscount, true, viewDetailRow.EachPriceFromOrder);
                            viewDetailRow.Product = dal.GetFullProductDescription(productId, productPackageId, unitPrice);
                        }
                        else
                        {
                            viewDetailRow.Tax = GetSalesTax(productId, productPackageId, qty, unitPrice - viewDetailRow.EachDiscount, null, viewDetailRow.EachPriceFromOrder);
                        }

                        if (viewDetailRow.IsRefund)
                        {
                            // The refund description is put in front of the product name only when
                            // it is set and not already there, so repeated reloads do not prefix
                            // it twice.
                            var refundDesc = (!string.IsNullOrEmpty(viewDetailRow.RefundDescription) && !viewDetailRow.Product.StartsWith(viewDetailRow.RefundDescription)) ? viewDetailRow.RefundDescription : "";
                            viewDetailRow.Product = $"{refundDesc}{viewDetailRow.Product.Trim()}";
                            viewDetailRow.Product = viewDetailRow.Product.Trim();
                            var viewDetailRowPrice = viewDetailRow.Price;
                            // Refund prices are kept non-positive in the view.
                            if (viewDetailRowPrice > 0)
                            {
                                viewDetailRowPrice = viewDetailRow.Price * (-1);
                            }
                            if (viewDetailRow.Qty < 0 && viewDetailRowPrice > 0)
                            {
                                viewDetailRowPrice = viewDetailRowPrice * (-1);
                            }

                            viewDetailRow.Price = viewDetailRowPrice;
                            // The view price is divided by the quantity (1 when it is 0) and
                            // scaled by qtyToSet; in single-location mode these are equal, e.g.
                            // -6.00 / 2 × 2 = -6.00.
                            detailRow.Price = (viewDetailRowPrice / (qty == 0 ? 1 : qty)) * qtyToSet;
                        }

                        // Sales tax and invoice totals are recomputed only when a view row was
                        // updated.
                        SetSalesTaxTotal();
                        SetInvoiceTotal();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and logged; the method does not rethrow.
                ErrorHandler.Display(this, ex);
                DebugInfo.WriteErrorLine($"ReloadProduct error: {ex.ToString()}");
            }
        }
        #endregion

        #region GLRates
        /// <summary>
        /// Returns rates for the account whose GL code has ShowOnSalesInvoice set. Single throws
        /// when a rate's code is missing or duplicated; the exception is handled and the rates
        /// gathered so far are returned.
        /// </summary>
        public IList<GLRateModel> GetGLRates(int accountId)
        {
            var retVal = new List<GLRateModel>();
            try
            {
                var glRates = dal.GetAccountGlRate(accountId).ToList();
                var glCodes = dal.GetGLCodes();
                foreach (var rate in glRates.Where(g => g.AccountId == accountId).ToList())
                {
                    if (glCodes.Where(g => g.Id == rate.InvGLCodeId).Single().ShowOnSalesInvoice)
                    {
                        retVal.Add(rate);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(GetGLRates));
            }

            return retVal;
        }

        private void LoadGlCharge(int accountId)
        {
            try
            {
                var glRates = GetGLRates(accountId);
                IEnumerable<SalesInvoiceView> subTotalDetails = null;
                // The subtotal covers only lines with a positive ProductId, so charge rows added
                // below with ProductId -1 do not feed back into percent-based charges.
                if (IsMultiLocation)
                {
                    var outs = new List<SalesInvoiceView>();
                    MultiLocationInvoiceDetails.Values.ForEach(t =>
                    {
                        outs.AddRange(t.Where(d => d.ProductId > 0));
                    });
                    subTotalDetails = outs;
                }
                else
                {
                    subTotalDetails = InvoiceDetails.Where(d => d.ProductId > 0);
                }
                var priceSubTotal = subTotalDetails.Sum(id => id.Price);
                // Sales orders get no delivery charge; other GL charges below still apply.
                if (!IsSalesOrder)
                {
                    var glForCharge = glRates.Where(g => g.InvGlCodeTypeId == (int)InvGLCodeType.DeliveryCharge).ToList();

                    // In single-location mode a location's own delivery charge takes the place of
                    // the account's delivery GL rates; description and taxability come from the
                    // delivery GL code when one exists, else "Delivery Charge", taxable, code id
                    // 0.
                    if (Location != null && Location.DeliveryCharge > 0 && !IsMultiLocation)
                    {
                        var deliveryChargeDesc = "Delivery Charge";
                        var invGLDeliveryCharge = dal.GetDeliveryCharge();
                        var isGLTaxable = true;
                        if (invGLDeliveryCharge != null)
                        {
                            deliveryChargeDesc = invGLDeliveryCharge.Description;
                            isGLTaxable = invGLDeliveryCharge.IsTaxable;
                        }
                        LoadDeliveryCharge(accountId, Location.DeliveryCharge, deliveryChargeDesc, isGLTaxable, invGLDeliveryCharge?.Id ?? 0);
                    }

                    else
                    {
                        foreach (var g in glForCharge)
                        {
                            // Percent rates scale with the subtotal, e.g. rate 5 on 200.00 gives
                            // 10.00; otherwise the rate is a flat amount.
                            var charge = g.IsBasedOnPercentSales ? (g.Rate * priceSubTotal) / 100 : g.Rate;
                            LoadDeliveryCharge(accountId, charge, g.Description, g.IsTaxable, g.InvGLCodeId);
                        }
                    }
                }
                var glForSalesInvoice = glRates.Where(g => g.InvGlCodeTypeId != (int)InvGLCodeType.DeliveryCharge).ToList();
                foreach (var glRate in glForSalesInvoice)
                {
                    var currentDetails = details.Where(d => d.IsKitContent == false &&
                                                            d.IsSellKit == false &&
                                                            d.ProductId == 0 &&
                                                            d.ProductPackageId == null &&
                                                            d.Id == null &&
                                                            d.Description == glRate.Description).ToList();
                    var charge = glRate.IsBasedOnPercentSales ? (glRate.Rate * priceSubTotal) / 100 : glRate.Rate;
                    var glTax = dal.GetGlTaxRates(accountId, glRate.InvGLCodeId);
                    // Tax is a percentage of the charge, e.g. 10.00 at an 8% GL tax rate gives
                    // 0.80.
                    var glTaxTotal = charge * glTax / 100;
                    if (currentDetails.Count() == 0)
                    {
                        // A new charge creates a view row and a detail row that share the same
                        // transfer detail id, with the detail linked back through ViewRowId.
                        var chargeRowId = dal.GetNextAvailableInvTransferDetailId();
                        var newCharge = new SalesInvoiceView(this)
                        {
                            Product = glRate.Description,
                            Price = decimal.Parse($"{charge:0.00}"),
                            EachPrice = decimal.Parse($"{charge:0.00}"),
                            ProductId = -1,
                            Qty = 1,
                            InvGLCodeTypeId = glRate.InvGlCodeTypeId,
                            Tax = glTaxTotal,
                            InvTransferDetailId = chargeRowId
                        };
                        InvoiceDetails.Add(newCharge);
                        details.Add(new InvTransferDetailModel()
                        {
                            ProductId = -1,
                            ProductPackageId = null,
                            Qty = 1,
                            EachQty = null,
                            Price = decimal.Parse($"{charge:0.00}"),
                            PriceOverride = false,
                            Description = glRate.Description,
                            IsDeposit = false,
                            IsRefund = false,
                            Id = chargeRowId,
                            ViewRowId = newCharge.RowId,
                            MobileDeviceRecordId = GetNewMobileDeviceRecordId()
                        });
                    }
                    else
                    {
                        // Existing charge rows are refreshed only for percent rates, since flat
                        // charges do not change with the subtotal.
                        if (glRate.IsBasedOnPercentSales)
                        {
                            SalesInvoiceView selInvoiceDetail = null;

                            if (IsMultiLocation)
                            {
                                // The first location with a match supplies selInvoiceDetail;
                                // later locations do not overwrite it.
                                MultiLocationInvoiceDetails.Values.ForEach(t =>
                                {
                                    selInvoiceDetail = selInvoiceDetail ?? t.SingleOrDefault(d => d.ProductId == glRate.InvGLCodeId && d.IsKitContent == false && d.IsSellKit == false);
                                });
                            }
                            else
                            {
                                // SingleOrDefault throws if more than one row matches; the
                                // exception is handled by the catch below.
                                selInvoiceDetail = InvoiceDetails.Where(d => d.ProductId == glRate.InvGLCodeId && d.IsKitContent == false && d.IsSellKit == false).SingleOrDefault();
                            }

                            if (selInvoiceDetail != null)
                            {
                                selInvoiceDetail.Price = decimal.Parse($"{charge:0.00}");
                                selInvoiceDetail.EachPrice = decimal.Parse($"{charge:0.00}");
                                selInvoiceDetail.Tax = glTaxTotal;
                            }

                            // The matching detail row, if there is one, takes the new charge.
                            var glDetail = details.FirstOrDefault(d => d.IsKitContent == false && d.IsSellKit == false && d.ProductId == glRate.InvGLCodeId);
                            if (glDetail != null)
                            {
                                glDetail.Price = charge;
                            }
                        }
                    }
                }

                // Each GL product is added only when no detail with its product and package
                // exists, so repeat calls do not duplicate it; StandardOrderQty.Value throws when
                // the quantity is null.
                foreach (var product in GlProducts)
                {
                    if (!details.Where(t => t.ProductId == product.ProductId && t.ProductPackageId == product.ProductPackageId).Any())
                    {
                        AddProduct(product.ProductId, null, product.StandardOrderQty.Value, locationId, false, false, null, false, null, product.InvGlCodeTypeId, product.NotDiscountable);
                        InvoiceDetails.Where(t => t.ProductId == product.ProductId).SingleOrDefault();
                    }
                }

                // Sales tax is recomputed after all charge rows are added or changed.
                SetSalesTaxTotal();
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(LoadGlCharge));
            }
        }
        #endregion
    }
}
