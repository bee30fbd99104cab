/*
 * Handles product scans and loads an account's standing products into the sales invoice being
 * built. A scanned barcode is resolved to a product and package. For pantry-service sales invoices
 * and orders, that product is added with quantity one and a par taken from the account's product
 * list or asked from the driver. The grid is then either reloaded or the matching row highlighted.
 * Loading walks the account or location product list, once per selected location in multi-location
 * mode, and adds each product and its deposit product not already on the invoice, using string
 * keys to skip duplicates. Totals are recomputed afterwards, and all of that loading runs on the
 * main thread.
 */
using MobileXApiModel;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Syncfusion.Data.Extensions;
using Syncfusion.SfNumericTextBox.XForms;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        /// <summary>
        /// Resolves a raw barcode to a product and its package, then hands off to the overload
        /// below; an unknown barcode shows an error and adds nothing.
        /// </summary>
        private async Task HandleBarcodeScanAsync(string barcode)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var barcodeProduct = dal.GetProductBarcode(barcode);
                if (barcodeProduct == null)
                {
                    await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound);
                    return;
                }
                // The package passed on is the one stored with this barcode record, not one chosen
                // by the driver.
                await HandleBarcodeScanAsync(barcodeProduct, barcodeProduct.ProductPackageId);
            }
            catch (Exception ex)
            {
                // Failures are reported through the async handler here, while the overload below
                // uses the synchronous HandleException.
                await HandleExceptionAsync(ex, nameof(HandleBarcodeScanAsync));
            }
        }

        /// <summary>
        /// Asks the driver for a pantry value (such as the par) of a product. Null when the driver
        /// cancels or enters no whole number.
        /// </summary>
        private async Task<int?> GetPantryProductValueAsync(string product, string valueName, string defaultValue)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            var value = await _msgBoxService.ShowNoteViewAsync($"{product}: {valueName}", defaultValue);
            // For example an entry of 9 returns 9, while an empty entry, 4.5 or text returns null.
            return int.TryParse(value, out int result) ? result : (int?)null;
        }

        /// <summary>
        /// Acts only for pantry-service sales invoices and sales orders; for any other transfer
        /// type the scan does nothing.
        /// </summary>
        private async Task HandleBarcodeScanAsync(ProductBarcodeModel barcodeProduct, int? productPackage)
        {
            try
            {
                if ((InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice || InvTransfer.TransferTypeId == (int)TransferType.SalesOrder) && IsPantryService)
                {
                    // A null account product list is treated as empty, so the driver is then
                    // always asked for the par.
                    var accountProductFilter = AccountProductFilter ?? new List<AccountProductModel>();

                    // Null packages count as 0 on both sides, so a barcode without a package
                    // matches an account product without a package.
                    var product = accountProductFilter.FirstOrDefault(p => p.ProductId == barcodeProduct.ProductId && p.ProductPackageId.GetValueOrDefault() == (productPackage ?? 0));

                    // A listed product's Par is used even when it is null; only an unlisted
                    // product prompts, offering 9 as the default.
                    int? par = product != null ? product.Par : await GetPantryProductValueAsync(barcodeProduct.Product, "par", "9");
                    // Adds one unit at the current location and returns its price, which is also
                    // rounded to two decimals for the reload.
                    decimal price = HandleAddProduct(barcodeProduct.ProductId, productPackage, 1, locationId, par);
                    decimal priceRounded = Rounding.RoundAwayFromZero(price, 2);

                    // Here the nullable package ids are compared directly, so null matches only
                    // null. The query is deferred and runs after HandleAddProduct, so it reflects
                    // InvoiceDetails as that call left it.
                    var rows = InvoiceDetails.Where(d => d.ProductId == barcodeProduct.ProductId && d.ProductPackageId == productPackage);
                    // Two or more matching rows, or none, lead to a reload with quantity one and
                    // both prices; exactly one row is only highlighted.
                    if (rows.Count() > 1)
                    {
                        // The product / barcode is found in multiple account product rows
                        await ReloadProductAsync(barcodeProduct.ProductId, productPackage, 1, price, priceRounded);
                    }
                    else if (rows.Count() == 1)
                    {
                        HighlightRow(rows.First());
                    }
                    else
                    {
                        await ReloadProductAsync(barcodeProduct.ProductId, productPackage, 1, price, priceRounded);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(this.HandleBarcodeScanAsync));
            }
        }

        /// <summary>
        /// Adds the account's standing products with their standard order quantities; the whole
        /// body runs on the main thread and clears IsBusy when done.
        /// </summary>
        private async Task LoadAccountProducts()
        {
            // Shared by both branches and overwritten for each product before use.
            int qty = 0;

            await Device.InvokeOnMainThreadAsync(() =>
            {
                try
                {
                    // Dictionaries serve as sets of keys; these lists stay empty. Keys join
                    // product id and package, e.g. product 12 with package 3 gives 12_3, and with
                    // no package 12_null.
                    var invoiceDetailsProductsAndPackages = new Dictionary<string, List<SalesInvoiceView>>();
                    foreach (var d in InvoiceDetails)
                    {
                        var key = $"{d.ProductId}_{(d.ProductPackageId.HasValue ? d.ProductPackageId.ToString() : "null")}";
                        if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                            invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());
                    }
                    // Product-id-only keys, used so each deposit product is added once whatever
                    // its package.
                    var invoiceDetailsProducts = new Dictionary<string, List<SalesInvoiceView>>();
                    foreach (var d in InvoiceDetails)
                    {
                        var key = $"{d.ProductId}";
                        if (!invoiceDetailsProducts.ContainsKey(key))
                            invoiceDetailsProducts.Add(key, new List<SalesInvoiceView>());
                    }
                    // Groups the GL products by product id; only the first entry's GL code type is
                    // read below.
                    var glProducts = new Dictionary<string, List<AccountProductModel>>();
                    foreach (var p in GlProducts)
                    {
                        var key = $"{p.ProductId}";
                        if (!glProducts.ContainsKey(key))
                            glProducts.Add(key, new List<AccountProductModel>());

                        glProducts[key].Add(p);
                    }

                    IList<AccountProductModel> filter = null;

                    if (isMultiLocation == false)
                    {
                        // Keeps account products, plus group products when pricing-group loading
                        // is on; a null AccountProductFilter throws here and ends in the catch
                        // below.
                        filter = AccountProductFilter.Where(t => t.IsAccountProduct || (LoadPricingGroupProducts && t.IsGroupProduct)).ToList();
                        // With a location chosen and a positive location id, the location's list
                        // replaces the account list.
                        if (LocationProductFilter != null && Location != null && (locationId ?? 0) > 0)
                        {
                            filter = LocationProductFilter.Where(t => t.IsAccountProduct || (LoadPricingGroupProducts && t.IsGroupProduct)).ToList();
                        }
                        if (filter != null)
                        {
                            foreach (var p in filter)
                            {
                                // A missing standard order quantity adds the product with quantity
                                // 0.
                                qty = p.StandardOrderQty != null ? p.StandardOrderQty.Value : 0;

                                var key = $"{p.ProductId}_{(p.ProductPackageId.HasValue ? p.ProductPackageId.ToString() : "null")}";
                                // Skips products already on the invoice, and repeats within the
                                // filter for the same product and package.
                                if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                                {
                                    invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());

                                    string productKey = $"{p.ProductId}";
                                    if (glProducts.ContainsKey(productKey))
                                    {
                                        // The GL code type is written onto the filter item itself
                                        // before it is passed to AddProduct.
                                        p.InvGlCodeTypeId = glProducts[productKey].First().InvGlCodeTypeId;
                                    }
                                    AddProduct(p.ProductId, p.ProductPackageId, qty, locationId, false, false, null, false, p.OrderIndex, p.InvGlCodeTypeId, p.NotDiscountable, p.Par, p.PantryForecastQty);
                                    if (!invoiceDetailsProducts.ContainsKey(productKey))
                                        invoiceDetailsProducts.Add(productKey, new List<SalesInvoiceView>());
                                    // Deposit products are looked up per product; each one is
                                    // added once, keyed by product id, with the quantity and
                                    // package of the first product that needs it.
                                    var depositProductId = dal.GetDepositProductId(p.ProductId);
                                    if (depositProductId != null)
                                    {
                                        key = $"{depositProductId}";
                                        if (!invoiceDetailsProducts.ContainsKey(key))
                                        {
                                            HandleDepositProduct(depositProductId.Value, qty, locationId, p.ProductPackageId);
                                            invoiceDetailsProducts.Add(key, new List<SalesInvoiceView>());

                                            // Also marks the deposit with this package, so a later
                                            // filter entry for the deposit itself is not added
                                            // again.
                                            key = $"{depositProductId}_{(p.ProductPackageId.HasValue ? p.ProductPackageId.ToString() : "null")}";
                                            if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                                                invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Runs the same loading once per selected location.
                        LocationsSelected.ForEach(l =>
                        {
                            // The calls below pass locationId, read after SetLocationId has run
                            // for this location.
                            SetLocationId(l.Id);

                            // The key sets are rebuilt from InvoiceDetails for each location, so
                            // duplicates are judged against the invoice as it stands then, not
                            // against keys marked for earlier locations.
                            invoiceDetailsProductsAndPackages = new Dictionary<string, List<SalesInvoiceView>>();
                            foreach (var d in InvoiceDetails)
                            {
                                var key = $"{d.ProductId}_{(d.ProductPackageId.HasValue ? d.ProductPackageId.ToString() : "null")}";
                                if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                                    invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());
                            }
                            invoiceDetailsProducts = new Dictionary<string, List<SalesInvoiceView>>();
                            foreach (var d in InvoiceDetails)
                            {
                                var key = $"{d.ProductId}";
                                if (!invoiceDetailsProducts.ContainsKey(key))
                                    invoiceDetailsProducts.Add(key, new List<SalesInvoiceView>());
                            }
                            glProducts = new Dictionary<string, List<AccountProductModel>>();
                            foreach (var p in GlProducts)
                            {
                                var key = $"{p.ProductId}";
                                if (!glProducts.ContainsKey(key))
                                    glProducts.Add(key, new List<AccountProductModel>());

                                glProducts[key].Add(p);
                            }
                            // Location id 0 takes the account-level products. When another
                            // location's guard fails, filter stays empty and nothing is added for
                            // that location.
                            filter = null;
                            if (l.Id == 0)
                            {
                                filter = AccountProductFilter.Where(t => t.IsAccountProduct || (LoadPricingGroupProducts && t.IsGroupProduct)).ToList();
                            }
                            else if (LocationProductFilter != null && Location != null && (locationId ?? 0) > 0)
                            {
                                filter = LocationProductFilter.Where(t => t.IsAccountProduct || (LoadPricingGroupProducts && t.IsGroupProduct)).ToList();
                            }
                            if (filter != null)
                            {
                                foreach (var p in filter)
                                {
                                    qty = p.StandardOrderQty != null ? p.StandardOrderQty.Value : 0;

                                    var key = $"{p.ProductId}_{(p.ProductPackageId.HasValue ? p.ProductPackageId.ToString() : "null")}";
                                    if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                                    {
                                        invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());

                                        string productKey = $"{p.ProductId}";
                                        if (glProducts.ContainsKey(productKey))
                                        {
                                            p.InvGlCodeTypeId = glProducts[productKey].First().InvGlCodeTypeId;
                                        }
                                        AddProduct(p.ProductId, p.ProductPackageId, qty, locationId, false, false, null, false, p.OrderIndex, p.InvGlCodeTypeId, p.NotDiscountable, p.Par, p.PantryForecastQty);
                                        if (!invoiceDetailsProducts.ContainsKey(productKey))
                                            invoiceDetailsProducts.Add(productKey, new List<SalesInvoiceView>());
                                        var depositProductId = dal.GetDepositProductId(p.ProductId);
                                        if (depositProductId != null)
                                        {
                                            key = $"{depositProductId}";
                                            if (!invoiceDetailsProducts.ContainsKey(key))
                                            {
                                                HandleDepositProduct(depositProductId.Value, qty, locationId, p.ProductPackageId);
                                                invoiceDetailsProducts.Add(key, new List<SalesInvoiceView>());

                                                key = $"{depositProductId}_{(p.ProductPackageId.HasValue ? p.ProductPackageId.ToString() : "null")}";
                                                if (!invoiceDetailsProductsAndPackages.ContainsKey(key))
                                                    invoiceDetailsProductsAndPackages.Add(key, new List<SalesInvoiceView>());
                                            }
                                        }
                                    }
                                }
                            }
                        });

                        // Resets the location selection after the loop has moved through every
                        // selected location.
                        SelectedLocationIndex = 0;
                        location = null;
                    }

                    // Set only when loading got through without an exception.
                    BtnFindEnabled = true;

                    // Totals are recomputed once, after all products and deposits have been added,
                    // sales tax first.
                    SetSalesTaxTotal();
                    SetInvoiceTotal();
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(this.LoadAccountProducts));
                }
                finally
                {
                    // Runs even on failure, so the busy state always ends.
                    IsBusy = false;
                }
            });
        }
    }
}
