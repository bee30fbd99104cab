/*
 * Builds and edits the sales invoice lines on a view model that keeps two parallel lists: the
 * data-layer rows in dal.InvoiceDetails and their SalesInvoiceView wrappers in InvoiceDetails.
 * Load runs first for a set of locations and fills two lookup dictionaries. One is keyed
 * "productId_packageId" (with "null" when there is no package), the other by product id alone; it
 * also pre-adds the standard products each location's filter selects. AddProduct and
 * AddInvoiceDetailToTab then append rows to both lists under _invoiceDetailsLock and file the view
 * into the dictionaries when its key is already registered. Afterwards totals are recalculated and
 * change notifications are raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Data;
using MobileXApiModel;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Models;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
		/// <summary>
		/// Blocks on ReLoadProducts before reading dal, then resets the remaining-credit display
		/// and rebuilds the lookup state location by location. The location id is pushed into dal,
		/// and the per-location data is read only after that. Each pass creates new dictionaries,
		/// so after the loop they hold what the last location produced. SetInvGlCodeTypeIds and
		/// CalculateTotal run once at the end.
		/// </summary>
		public void Load(List<LocationView> locations)
        {

            var productReloadTask = ReLoadProducts();
            // Task.WaitAll makes Load synchronous, so the product data is reloaded before any dal
            // collection below is read.
            Task.WaitAll(productReloadTask);

            var qty = 0;
            CreditRemainingAmount = 0;
            DisplayCreditRemainingAmount = false;
            this.locations = locations.ToList();
            locations.ForEach(l =>
            {
                // dal.InvoiceDetails, GlProducts and the filters read below depend on the location
                // id set here.
                dal.SetLocationId(l.Id);
                invoiceDetailsProductsAndPackages = new();
                foreach (var item in dal.InvoiceDetails)
                {
                    // Example: product 12 with package 5 gives "12_5", and product 12 with no
                    // package gives "12_null". Later steps test this key to decide whether a
                    // product was already added.
                    var id = $"{item.ProductId}_{(item.ProductPackageId.HasValue ? item.ProductPackageId.ToString() : "null")}";
                    if (!invoiceDetailsProductsAndPackages.ContainsKey(id))
                    {
                        invoiceDetailsProductsAndPackages.Add(id, new List<SalesInvoiceView>());
                    }
                }

                invoiceDetailsProducts = new();
                foreach (var v in dal.InvoiceDetails)
                {
                    var id = $"{v.ProductId}";
                    if (!invoiceDetailsProducts.ContainsKey(id))
                    {
                        invoiceDetailsProducts.Add(id, new List<SalesInvoiceView>());
                    }
                }

                // Groups GL product rows by product id; only the first row of each group is used
                // below, to copy its InvGlCodeTypeId.
                glProducts = new();
                foreach (var item in dal.GlProducts)
                {
                    var key = item.ProductId.ToString();
                    if (!glProducts.ContainsKey(key))
                    {
                        glProducts.Add(key, new List<AccountProductModel>());
                    }
                    glProducts[key].Add(item);
                }

                IList<AccountProductModel> filter = null;

                // Location id 0 takes account-level products that have no par, no pantry forecast
                // and are not pantry items. Any other location takes location-level products that
                // have a par, a forecast or the pantry flag. That branch runs only when Location
                // is set and dal.locationId is positive; otherwise filter stays null and nothing
                // is pre-added.
                if ((int)l.Id == 0)
                {
                    filter = dal.AccountProductFilter.Where(c => c.Par == null && c.IsPantry != true && c.PantryForecastQty == null).ToList();
                }
                else if (dal.LocationProductFilter != null && Location != null && dal.locationId > 0)
                {
                    filter = dal.LocationProductFilter.Where(c => (c.Par != null || c.PantryForecastQty != null || c.IsPantry == true))?.ToList();
                }

                if (filter != null)
                {
                    foreach (var item in filter)
                    {
                        // A null StandardOrderQty becomes 0, so the product is still added as a
                        // line with quantity zero.
                        qty = item.StandardOrderQty != null ? (int)item.StandardOrderQty : 0;
                        var id = $"{item.ProductId}_{(item.ProductPackageId.HasValue ? item.ProductPackageId.ToString() : "null")}";
                        // Only products whose product/package key is not yet present are added.
                        // Keys from existing invoice details and from earlier items in the same
                        // filter stop duplicates.
                        if (!invoiceDetailsProductsAndPackages.ContainsKey(id))
                        {
                            invoiceDetailsProductsAndPackages.Add(id, new List<SalesInvoiceView>());
                            var key = item.ProductId.ToString();
                            if (glProducts.ContainsKey(key))
                            {
                                item.InvGlCodeTypeId = glProducts[key].First().InvGlCodeTypeId;
                            }

                            dal.AddProduct(item.ProductId, item.ProductPackageId, qty: qty, locationId: dal.locationId, orderIndex: item.OrderIndex, invGlCodeTypeId: item.InvGlCodeTypeId, notDiscountable: item.NotDiscountable,
                                par: item.Par, pantryForecastQty: item.PantryForecastQty);

                            if (!invoiceDetailsProducts.ContainsKey(key))
                            {
                                invoiceDetailsProducts.Add(key, new List<SalesInvoiceView>());
                            }

                            // When the product has a deposit product, the deposit line is created
                            // only once per deposit product id. The deposit's own product/package
                            // key is registered so later AddProduct calls can file views under it.
                            var depositProductId = dal.GetDepositProductId(item.ProductId);
                            if (depositProductId is not null)
                            {
                                var key2 = depositProductId.ToString();
                                if (!invoiceDetailsProducts.ContainsKey(key2))
                                {
                                    dal.HandleDepositProduct((int)depositProductId, qty, dal.locationId, item.ProductPackageId);
                                    invoiceDetailsProducts.Add(key2, new List<SalesInvoiceView>());
                                    id = $"{depositProductId}_{(item.ProductPackageId.HasValue ? item.ProductPackageId.ToString() : "null")}";
                                    if (!invoiceDetailsProductsAndPackages.ContainsKey(id))
                                    {
                                        invoiceDetailsProductsAndPackages.Add(id, new List<SalesInvoiceView>());
                                    }
                                }
                            }
                        }
                    }
                }
            });
            SetInvGlCodeTypeIds();
            CalculateTotal();
        }

        /// <summary>
        /// Copies one GL code type onto every view filed under keys that contain the
        /// product/package pair given by the two constants. The code comes from the matching
        /// GlProducts entry; when there is none, each of those views gets null.
        /// </summary>
        private void SetInvGlCodeTypeIds()
        {
            int quotedProductId = 30065;
            int quotedProductPackageId = 174;

            var hotFoodGlCode = GlProducts.FirstOrDefault(c => c.ProductId == quotedProductId && c.ProductPackageId == quotedProductPackageId);
            invoiceDetailsProductsAndPackages.Where(c => c.Key.Contains($"{quotedProductId}_{quotedProductPackageId}")).ToList().ForEach(p =>
            {
                p.Value.ToList().ForEach(v => v.InvGlCodeTypeId = hotFoodGlCode?.InvGlCodeTypeId);
            });
        }

        /// <summary>
        /// Adds a line for productId and keeps both invoice lists, the lookup dictionaries, totals
        /// and the saved temporary detail in step. Nothing happens while a sales order is being
        /// converted. Refund lines are built here; every other product goes through dal.AddProduct,
        /// and a null result ends the call. Negative ids select special handling in the switch.
        /// </summary>
        public async Task AddProduct(int productId, int? productPackageId = null, bool isDeposit = false, bool isRefund = false, int? productRowId = null)
        {
            var sw = new Stopwatch();
            sw.Start();
            if (IsConvertingSalesOrder)
            {
                return;
            }

			var detailRow = new InvTransferDetailModel();
            if (productId == Hardcoded.Refund)
            {
                // The new refund row gets the next view row id: the largest RowId plus one, or 1
                // when the list is empty.
                var max = dal.InvoiceDetails.Any() ? dal.InvoiceDetails.Max(d => d.RowId) : 0;
                detailRow.ViewRowId = max + 1;
                detailRow.IsRefund = true;
                detailRow.ProductId = productId;
                detailRow.RecordState = RecordState.New;
            }
			else
			{
                byte[] productImage = null;

                if (productId != -1 && dal.ProductImages.ContainsKey(productId))
                {
                    productImage = dal.ProductImages[productId];
                }

                // The cached product image is passed along only when one exists for this id; id -1
                // never looks one up.
                detailRow = dal.AddProduct(productId, productPackageId, isDeposit: isDeposit, productRowId:productRowId, productImage: productImage);
            
				if(detailRow == null)
                {
					return;
                }

				switch (productId)
				{
					case -1:
						break;
					case -2:
                        // The alert's own text says -2 needs a cash tender, and here that means a
                        // tender with TenderId 2. Without it, every -2 row is removed from both
                        // lists and the method returns before anything is added.
                        if (!TenderDetails.Any(d => d.TenderId == 2))
                        {
                            await Shell.Current.DisplayAlert(null, "Please add a cash tender before attempting to give change back to the customer.", Strings.Ok);
                            var vMs = InvoiceDetails.Where(d => d.ProductId == -2).ToList();
                            vMs.ForEach(d => InvoiceDetails.Remove(d));
                            var dMs = dal.InvoiceDetails.Where(d => d.ProductId == -2).ToList();
                            dMs.ForEach(d => dal.InvoiceDetails.Remove(d));
                            return;
                        }
                        break;
					case -3:
						// Uses the first GL rate of type "03". When it is the default rate and a
						// -1 row with the same description exists, that row's QtyPriceLater and
						// its view's Qty and Amount grow by one unit of Price. The break only
						// leaves the switch, so execution carries on below.
						var glRate = GlRates.Where(c => c.GlRateType == "03").FirstOrDefault();
						if (glRate != null)
						{
							if (glRate.GlRateId == DefaultGlRateId)
							{
								var detail = dal.InvoiceDetails.FirstOrDefault(d => d.ProductId == -1 && d.Description == glRate.Description);
								if (detail != null)
								{
                                    var model = InvoiceDetails.FirstOrDefault(i => i.Product == glRate.Description);
									if (model != null)
									{
										model.Qty += 1;
										model.Amount += model.Price != null ? (decimal)model.Price : 0;
									}

									detail.QtyPriceLater += 1;
                                    break;
								}
							}
						}
						detailRow.Description = glRate?.Description ?? detailRow.Description;
                        break;
					case -4:
						// Runs only when a DELIVERY_CHARGE config entry exists. The GL code type
						// of an existing "Delivery Charge" view is copied onto the new row; if no
						// such view is found, the row keeps what dal.AddProduct gave it.
						var deliveryCost = Configs.FirstOrDefault(c => c.Key == "DELIVERY_CHARGE");
						if (deliveryCost is not null)
						{
                            var deliveryChargeDescription = "Delivery Charge";
							var detailWithDeliveryChargyGLCode = InvoiceDetails.FirstOrDefault(d => d.Product == deliveryChargeDescription);
                            if (detailWithDeliveryChargyGLCode is null)
                            {
                                var withouts = new List<SalesInvoiceView>();
                                InvoiceDetails.ForEach(d =>
                                {
                                    if(d.ProductId > 0)
                                    {
                                        withouts.Add(d);
                                    }
                                });
                                detailWithDeliveryChargyGLCode = withouts.FirstOrDefault(d => d.Product == deliveryChargeDescription);
                                if (detailWithDeliveryChargyGLCode is null)
                                {
                                    break;
                                }
                            }
                            detailRow.InvGlCodeTypeId = detailWithDeliveryChargyGLCode.InvGlCodeTypeId;
                            detailRow.Description = deliveryChargeDescription;
						}
						break;
					default:
                        // Views that match on product, package, deposit and refund. With exactly
                        // one match, the ordered quantity is added to it. With several, the user
                        // is asked which one to update.
                        var div = this.InvoiceDetails.Where(d => d.ProductId == productId && d.ProductPackageId == productPackageId && d.IsDeposit == isDeposit
                        && d.IsRefund == isRefund).ToList();
						if (div != null && div.Any())
						{
							if (div.Count() == 1)
							{
								div.ElementAt(0).Qty += detailRow.QtyOrdered;
								break;
							}
							else
							{
                                if (await Shell.Current.DisplayAlert("Similar product rows found", "Multiple similar products found in the list. Do you want to choose an existing product to update?", "Yes", "No"))
                                {
                                    var index = 1;
                                    // Labels are numbered from 1, for example "1. Cola" and "2.
                                    // Cola", so duplicate descriptions still produce distinct
                                    // buttons. With more than three buttons the height is 60 on
                                    // tablets and 50 elsewhere; otherwise it is left null.
                                    var buttons = div.Select(d => $"{index++}. {d.Description}").ToArray();
                                    var button = "";
                                    try
                                    {
                                        decimal? btnHeigt = buttons.Count() > 3 ? (Device.Idiom == TargetIdiom.Tablet ? 60 : 50) : null;
                                        button = await _msgBoxService.ShowMessageWithActionSheetAsync("Multiple similar products found", "Select a product to update. Each product corresponds to a duplicated product in the list", buttons, btnHeigt);
                                    }
                                    catch (Exception e)
                                    {
                                        await HandleExceptionAsync(e, "ReloadProductAsync");
                                    }
                                    // A cancelled or unmatched choice gives index -1, and
                                    // ElementAtOrDefault then returns null, so no existing view is
                                    // updated.
                                    var selDetail = div.ElementAtOrDefault(Array.IndexOf(buttons, button));
                                    if (selDetail is not null)
                                    {
                                        selDetail.Qty += detailRow.QtyOrdered;
                                        break;
                                    }
                                }
                            }
						}
						break;
				}

				detailRow.BaseProductId = productId != -1 ? productId : detailRow.BaseProductId;
			}

            SalesInvoiceView v = null;
            detailRow.BaseProductId = productId;

			v = new SalesInvoiceView(detailRow);

			var multiQty = 0;
			// The lock keeps the existing-quantity lookup, the refund-mode pruning and the appends
			// to both lists together as one step.
			lock (_invoiceDetailsLock)
			{
				if (!SerialNumberMode)
				{
					// SingleOrDefault throws if more than one view matches, so outside serial
					// number mode at most one matching view may exist. Example: an existing Qty of
					// 3 plus a new QtyOrdered of 1 gives the new row and view a quantity of 4.
					var existing = InvoiceDetails.SingleOrDefault(t => t.ProductId == productId && t.ProductPackageId == productPackageId && t.IsDeposit == isDeposit
					&& t.IsRefund == isRefund);
					if (existing != null)
					{
						multiQty = existing.Qty;
					}
				}
				detailRow.QtyOrdered += multiQty;
				v.Qty += multiQty;

                // When a call switches between refund and non-refund lines, data-layer rows whose
                // Id no view carries are dropped first. Only then is RefundMode flipped.
                if (isRefund && RefundMode == false)
                {
                    var invDetails = InvoiceDetails.Select(d => d.Id).ToList();
                    dal.InvoiceDetails.RemoveAll(d => !invDetails.Contains(d.Id));
                    RefundMode = true;
                }
                else if (!isRefund && RefundMode == true)
                {
                    var invDetails = InvoiceDetails.Select(d => d.Id).ToList();
                    dal.InvoiceDetails.RemoveAll(d => !invDetails.Contains(d.Id));
                    RefundMode = false;
                }

                dal.InvoiceDetails.Add(detailRow);
				InvoiceDetails.Add(v);

                // For -3, the view carrying the "03" GL rate description becomes the selected
                // item.
                if(productId == -3)
                {
                    var glRate = GlRates.Where(c => c.GlRateType == "03").FirstOrDefault();

                    if (glRate != null)
                    {
                        SelectedInvoiceDetailItem = InvoiceDetails.FirstOrDefault(i => i.Product == glRate.Description);
                    }
                }

                if (productId > 0)
                {
                    // The key uses the passed package id, else the row's own package id, else
                    // "null". A view is filed only under keys registered earlier, and under the
                    // product-id key only if no view with the same Id is already there.
                    var key2 = $"{productId}_{(productPackageId != null ? productPackageId.ToString() : (detailRow.ProductPackageId != null ? detailRow.ProductPackageId.ToString() : "null"))}";
                    if (invoiceDetailsProductsAndPackages.ContainsKey(key2))
                    {
                        invoiceDetailsProductsAndPackages[key2].Add(v);
                        var key = $"{productId}";
                        if (invoiceDetailsProducts.ContainsKey(key) && !invoiceDetailsProducts[key].Any(l => l.Id == v.Id))
                        {
                            invoiceDetailsProducts[key].Add(v);
                        }
                    }
                }

                // Rows without a database Id take their view row id as RowId on both the row and
                // the view.
                if (detailRow.Id == null)
                {
                    detailRow.RowId = v.RowId = detailRow.ViewRowId;
                }
            }

            CalculateTotal();

			// Totals are recalculated before the temporary detail is saved. The GL codes are
			// reapplied last, after the new view is in the dictionaries.
			dal.SaveSalesInvoiceTempDetail(detailRow);

			SaleNotifyChange();
            SetInvGlCodeTypeIds();
            sw.Stop();
			Debug.WriteLine($"Add Product: {sw.ElapsedMilliseconds}");
        }

		/// <summary>
		/// When any view matches the row's description, refund flag and deposit flag, every view
		/// with the same ProductId is renumbered, with Ids starting at 1. Each of those views also
		/// takes the row's QtyAvailable as its Stock.
		/// </summary>
		void OnScanCount(InvTransferDetailModel detailRow)
		{
            var invDetails = InvoiceDetails.Where(l => l.Product == detailRow.Description && l.IsRefund == detailRow.IsRefund && l.IsDeposit == detailRow.IsDeposit);

            var i = 1;
			if (invDetails.Any())
			{
				InvoiceDetails.Where(l => l.ProductId == detailRow.ProductId).ToList().ForEach(l =>
				{
                    l.Id = i++;
                    l.Stock = detailRow.QtyAvailable;
                });
			}
		}

        /// <summary>
        /// Like AddProduct, but it does not create rows through dal. Ids -1 to -4 get a fresh row
        /// with the next view row id. Any other product reuses the first dal row that matches on
        /// product, refund and deposit, with the package equal or null and, when productRowId is
        /// given, the same view row id. No match ends the call. The row is not saved here, and the
        /// GL codes are not reapplied.
        /// </summary>
        private void AddInvoiceDetailToTab(int productId, int? productPackageId = null, bool isDeposit = false, bool scanned = false, bool isRefund = false, int? productRowId = null)
        {
            var sw = new Stopwatch();
            sw.Start();
            if (IsConvertingSalesOrder)
            {
                return;
            }

            var detailRow = new InvTransferDetailModel();
            if (productId == -1 || productId == -2 || productId == -3 || productId == -4)
            {
				var max = dal.InvoiceDetails.Any() ? dal.InvoiceDetails.Max(d => d.RowId) : 0;
                detailRow.ViewRowId = max + 1;
            }
            else
            {
                detailRow = dal.InvoiceDetails.FirstOrDefault(d => d.ProductId == productId && (d.ProductPackageId == productPackageId || d.ProductPackageId == null)
                            && d.IsRefund == isRefund && d.IsDeposit == isDeposit && (d.ViewRowId == productRowId || productRowId == null));
            }

            if (detailRow == null)
            {
                return;
            }
            var v = new SalesInvoiceView(detailRow);
            // Set before the row is appended, so the view always carries the row's view row id
            // even when the row already has a database Id.
            v.RowId = detailRow.ViewRowId;

            var multiQty = 0;
            lock (_invoiceDetailsLock)
            {
                if (!SerialNumberMode)
                {
                    // Same rule as in AddProduct: outside serial number mode the matching view's
                    // Qty is carried into the new row, and more than one match makes
                    // SingleOrDefault throw.
                    var existing = InvoiceDetails.SingleOrDefault(t => t.ProductId == productId && t.ProductPackageId == productPackageId && t.IsDeposit == isDeposit
                    && t.IsRefund == isRefund);
                    if (existing != null)
                    {
                        multiQty = existing.Qty;
                    }
                }
                detailRow.QtyOrdered += multiQty;
                v.Qty += multiQty;

                dal.InvoiceDetails.Add(detailRow);
                InvoiceDetails.Add(v);
                if (productId > 0)
                {
                    // Uses the same key fallback as AddProduct, so a view lands in the
                    // dictionaries only if Load registered its product/package key.
                    var key2 = $"{productId}_{(productPackageId != null ? productPackageId.ToString() : (detailRow.ProductPackageId != null ? detailRow.ProductPackageId.ToString() : "null"))}";
                    if (invoiceDetailsProductsAndPackages.ContainsKey(key2))
                    {
                        invoiceDetailsProductsAndPackages[key2].Add(v);
                        var key = $"{productId}";
                        if (invoiceDetailsProducts.ContainsKey(key) && !invoiceDetailsProducts[key].Any(l => l.Id == v.Id))
                        {
                            invoiceDetailsProducts[key].Add(v);
                        }
                    }
                }
                if (detailRow.Id == null)
                {
                    detailRow.RowId = v.RowId = detailRow.ViewRowId;
                }
            }


            CalculateTotal();
            SaleNotifyChange();
            sw.Stop();
            Debug.WriteLine($"Add Invoice Detail To Tab: {sw.ElapsedMilliseconds}");
        }
    }
}
