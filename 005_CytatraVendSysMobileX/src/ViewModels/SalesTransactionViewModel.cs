/*
 * Loads a sales transaction into the view model's editable invoice rows: either a new invoice
 * built from a sales order, or an existing sales order, sales credit or sales invoice.
 * LoadTransaction does all its work on the UI thread. It reads the transfer header and detail
 * models through dal, copies header fields, and appends stored GL charge lines through
 * LoadInvGLInformation. It then builds rows one of two ways: through AddProduct per location for
 * multi-location transfers, or as SalesInvoiceView rows with price, discount, tax, par and deposit
 * handling. InvoiceDetails and the detail list are shared state that the load rebuilds, and
 * LoadInvGLInformation appends to both. Every row in InvoiceDetails is finally subscribed so a Qty
 * edit reaches HandleQtyChange.
 */
using VendSysMobile.DomainModel;
using Syncfusion.Data.Extensions;
using Syncfusion.XForms.TabView;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        /// <summary>
        /// Exactly one source is used: a non-null orderId creates a new invoice from an order,
        /// otherwise existingInvId is opened as stored. IsBusy stays true for the whole load and is
        /// cleared in the finally block even when loading fails.
        /// </summary>
        private async Task LoadTransaction(int? orderId, int? existingInvId)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(LoadTransaction))}");

            MobileXApiModel.Model.InvTransferModel invTransferRow = new MobileXApiModel.Model.InvTransferModel();
            // Fresh collections make a reload start empty; LoadInvGLInformation later appends to
            // these same InvoiceDetails and details instances, so they must exist before it runs.
            InvoiceDetails = new ObservableCollection<SalesInvoiceView>();
            details = new List<MobileXApiModel.Model.InvTransferDetailModel>();

            try
            {
                IsBusy = true;

                // The short await hands control back to the caller before the long main-thread
                // block begins.
                await Task.Delay(100);

                // The whole load runs on the main thread because it changes bound properties and
                // collections; anything thrown in here is caught by the inner handler, so the
                // outer catch only sees failures of the dispatch itself.
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    try
                    {
                        #region Product Load
                        bool priceOverride = false;

                        // Rebuilt on every load and filled near the end with only the product
                        // lines (ProductId > 0) as they were read.
                        originalDetailsLoaded = new List<MobileXApiModel.Model.InvTransferDetailModel>();

                        accountDetailsLoaded = true;

                        // New invoice from an order: a fresh invoice id is reserved, the order's
                        // header and lines are read, and only the creation, order-price and AR
                        // note flags are copied onto InvTransfer.
                        if (orderId != null)
                        {
                            this.invTransferId = dal.GetNextAvailableInvTransferId();
                            invTransferRow = dal.GetAccountInvTransfer((int)this.orderId, out details);
                            InvTransfer.CreatedOnMobile = invTransferRow.CreatedOnMobile;
                            InvTransfer.InvoiceUsesOrderPrice = invTransferRow.InvoiceUsesOrderPrice;
                            InvTransfer.ArProcessNote = invTransferRow.ArProcessNote;

                            // GL lines are appended after the out parameter has replaced details,
                            // so the loop below re-points them at the new invoice too.
                            LoadInvGLInformation((int)this.orderId);
                            ViewInstruction(orderId);

                            foreach (MobileXApiModel.Model.InvTransferDetailModel invTranDtl in details)
                            {
                                // Every line, including the GL lines just appended, now belongs to
                                // the invoice id reserved above rather than to the order.
                                invTranDtl.InvTransferId = invTransferId.Value;
                            }


                            DebugInfo.WriteInfoLine($"Loaded new sales invoice {invTransferId} from sales order {orderId} with {details.Count} items for account {accountId}");
                        }
                        else
                        {

                            // Opening a stored transfer: its instructions, lines and GL charges
                            // come from the transfer's own id.
                            ViewInstruction(existingInvId);

                            invTransferRow = dal.GetAccountInvTransfer(existingInvId, out details);

                            LoadInvGLInformation((int)existingInvId);

                            invTransferId = invTransferRow.Id;
                            // A non-null DeliveryInstructions on the row replaces whatever
                            // ViewInstruction set, even when it is empty.
                            if (invTransferRow.DeliveryInstructions != null)
                            {
                                TxtInstruction = invTransferRow.DeliveryInstructions.ToString();
                            }
                            string loaded = "";
                            // The transfer type sets exactly one of IsSalesOrder, IsSalesCredit or
                            // IsSalesInvoice; any type other than order or credit is treated as an
                            // invoice. Find is only enabled for orders and credits still in
                            // progress.
                            if (invTransferRow.TransferTypeId == (int)TransferType.SalesOrder)
                            {
                                IsSalesOrder = true;
                                loaded = "Sales Order";
                                RaisePropertyChanged("FinalizeLabel");
                                if(invTransferRow.TransferStatusId == (int)TransferStatus.InProgress)
                                {
                                    BtnFindEnabled = true;
                                }
                            }
                            else if(invTransferRow.TransferTypeId == (int)TransferType.SalesCredit)
                            {
                                IsSalesCredit = true;
                                loaded = "Sales Credit";
                                if (invTransferRow.TransferStatusId == (int)TransferStatus.InProgress)
                                {
                                    BtnFindEnabled = true;
                                }
                            }
                            else
                            {
                                IsSalesInvoice = true;
                                loaded = "Sales Invoice";
                            }

                            DebugInfo.WriteInfoLine($"Loaded  {loaded} {existingInvId} for account {accountId}");
                        }

                        if (invTransferRow.Notes != null)
                        {
                            this.TxtNotes = invTransferRow.Notes.ToString();
                        }
                        // A category stored on the transfer is applied and marked as coming from
                        // the order through catFromOrder.
                        if (invTransferRow.InvTransferCategoryId != null)
                        {
                            InvTransfer.InvTransferCategoryId = invTransferRow.InvTransferCategoryId;
                            catFromOrder = true;
                        }
                        // Once syncing has started, the account and location on InvTransfer are
                        // left alone, though the locationId field below is still taken from the
                        // row.
                        if (!InvTransfer.SyncingStarted)
                        {
                            InvTransfer.LocationId = invTransferRow.LocationId;
                            InvTransfer.AccountId = invTransferRow.AccountId;
                            this.accountId = invTransferRow.AccountId;
                        }
                        this.locationId = invTransferRow.LocationId;
                        DriverEditedDeliveryCharge = invTransferRow.DriverEditedDeliveryCharge;
                        DriverDeletedDeliveryCharge = invTransferRow.DriverDeletedDeliveryCharge;

                        // The cast needs accountId set, either just above or from earlier state.
                        if (dal.HasLocation((int)accountId))
                        {
                            IsLocationVisible = true;
                        }
                        if (dal.HasCategory())
                        {
                            LoadCategoryComboBox();
                            IsCategoryVisible = true;
                        }
                        // PO precedence: the transfer's own PO first; otherwise the location's
                        // standard PO when a location is chosen and has one; otherwise the
                        // account's. For example, an empty PO with locationId 0 falls through to
                        // Account.StandardPONumber.
                        if (invTransferRow.PONumber != null && invTransferRow.PONumber != "")
                        {
                            PONumber = invTransferRow.PONumber;
                            // A stored PO counts as coming from an order when loading from an
                            // order or when InvTransfer carries a non-zero OrderId.
                            if (orderId != null || (InvTransfer.OrderId ?? 0) != 0)
                            {
                                poFromOrder = true;
                            }
                        }
                        else if (accountId != null)
                        {
                            if (locationId > 0 && Location != null && !string.IsNullOrEmpty(Location.StandardPONumber))
                            {
                                PONumber = Location.StandardPONumber;
                            }
                            else
                            {
                                PONumber = Account.StandardPONumber;
                            }
                        }

                        // Any multi-location items switch the load to the per-location path;
                        // otherwise lines are built directly below.
                        var multiLocationItems = dal.GetMultiLocationItems(invTransferRow.Id);
                        IsMultiLocation = (multiLocationItems.Count > 0);
                        if (IsMultiLocation)
                        {
                            // For each distinct location, an empty row collection is registered,
                            // the location is marked selected, and this.locationId is moved to it
                            // before its items are added. Single throws unless exactly one
                            // location matches the id.
                            multiLocationItems.Select(t => t.LocationId).Distinct().ToList().ForEach(locationId =>
                            {
                                var invDetails = new ObservableCollection<SalesInvoiceView>();
                                MultiLocationInvoiceDetails.Add(locationId, invDetails );
                                Locations.Where(l => l.Id == locationId).Single().IsSelected = true;
                                LocationsSelected = Locations.Where(t => t.IsSelected).ToList();
                                this.locationId = locationId;

                                var items = multiLocationItems.Where(i => i.LocationId == locationId);
                                items.ForEach(x =>
                                {
                                    int? invGlCodeTypeId = null;
                                    bool notDiscountable = false;
                                    // A product on the account's GL list supplies its GL code type
                                    // and its not-discountable flag.
                                    if (x.ProductId > 0 && GlProducts.Any(g => g.ProductId == x.ProductId))
                                    {
                                        //
                                        // product was found for account so load details
                                        //
                                        MobileXApiModel.Model.AccountProductModel glCode = GlProducts.First(g => g.ProductId == x.ProductId);

                                        invGlCodeTypeId = glCode.InvGlCodeTypeId;
                                        notDiscountable = glCode.NotDiscountable;
                                    }

                                    // Without a GL code type, dal decides the not-discountable
                                    // flag only when a discount percent is set; otherwise the flag
                                    // stays as it was. Items with no product id are skipped.
                                    if (x.ProductId > 0)
                                    {
                                        //
                                        // determine if this item should be flagged to not-discountable
                                        //
                                        notDiscountable = invGlCodeTypeId != null ? notDiscountable : ((OcsDiscountPercent != 0) ? dal.AccountProductNotDiscountable(
                                            (int)accountId,
                                            x.ProductId,
                                            x.ProductPackageId,
                                            x.Qty) : notDiscountable);

                                        AddProduct(
                                            x.ProductId,
                                            x.ProductPackageId,
                                            x.Qty,
                                            locationId,
                                            false,
                                            false,
                                            null,
                                            false,
                                            null,
                                            invGLCodeTypeId: invGlCodeTypeId,
                                            notDiscountable: notDiscountable,
                                            par: x.Par,
                                            pantryForecastQty: x.PantryForecastQty);
                                    }
                                });
                            });
                            // After every location is loaded, the first location becomes the
                            // selected one.
                            SelectedLocationIndex = 0;
                        }
                        else
                        {
                            // A location id of 0 means no location, so the account product filter
                            // supplies the par values instead of the location filter.
                            int? selectedLocationId = locationId == 0 ? null : locationId;

                            var filter = selectedLocationId == null ? this.AccountProductFilter : this.LocationProductFilter;
                            filter = filter == null ?
                                new List<MobileXApiModel.Model.AccountProductModel>() :
                                filter;

                            // Only entries with a Par are kept, and they are sorted by product,
                            // package and then Par descending. Because only the first entry per
                            // key is stored, the highest Par wins when an entry is duplicated.
                            var productPars = filter.Where(p =>
                                    p.Par != null).OrderBy(p => p.ProductId).ThenBy(p => p.ProductPackageId).ThenByDescending(p => p.Par)
                                    .ToList();

                            var parLookup = new Dictionary<string, MobileXApiModel.Model.AccountProductModel>();
                            foreach (var key in productPars)
                            {
                                // The key is location_product_package with 0 for missing parts.
                                // For example, no location, product 15 and no package give
                                // "0_15_0".
                                string entryKey = $"{selectedLocationId ?? 0}_{key.ProductId}_{key.ProductPackageId ?? 0}";
                                if (!parLookup.ContainsKey(entryKey))
                                {
                                    parLookup.Add(entryKey, key);
                                }
                            }


                            // Only product lines get rows here; lines with no product id are left
                            // out.
                            var detail = details.Where(d => d.ProductId > 0).ToList();
                            foreach (MobileXApiModel.Model.InvTransferDetailModel invTranDtl in detail)
                            {
                                SalesInvoiceView ivd = new SalesInvoiceView(this);
                                // The shared RowId ties the detail model to the row built for it.
                                invTranDtl.ViewRowId = ivd.RowId;

                                var id = invTranDtl.ProductPackageId;
                                decimal price = invTranDtl.Price ?? 0;

                                #region Price Override Date Check - Future Price Update
                                //
                                // if the invoice and customer PO number do not match then we need to update the prices
                                //
                                if (!InvoiceMatchesCustomerPO && orderId != null && InvTransfer.InvoiceUsesOrderPrice == false)
                                {
                                    // Repricing takes the current unit price for OrderQty (1 when
                                    // missing) and stores it back as a line total. For example, a
                                    // unit price of 2.50 with OrderQty 4 gives 10.00.
                                    price = dal.GetAccountProductPrice((int)invTransferRow.AccountId, invTranDtl.ProductId, invTranDtl.ProductPackageId, invTranDtl.OrderQty ?? 1, null, IsMultiLocation ? (int?)null : invTransferRow.LocationId);
                                    price *= invTranDtl.OrderQty ?? 1;
                                    invTranDtl.Price = price;
                                }
                                #endregion Price Override

                                #region Set Price and Qty From Order - Helps to Compare and be Edited
                                ivd.ProductName = dal.GetProductDescription(invTranDtl.ProductId);
                                ivd.ProductNumber = dal.GetProductNumber(invTranDtl.ProductId);
                                ivd.NotDiscountable = invTranDtl.NotDiscountable;

                                // An existing sales order that is no longer in progress is shown
                                // with its ordered quantity and a description built from the
                                // account, the total quantity and the location.
                                if (existingInvId != null && InvTransfer.TransferTypeId == (int)TransferType.SalesOrder && InvTransfer.TransferStatusId != (int)TransferStatus.InProgress)
                                {
                                    //
                                    // review the order as it was during the time of submission
                                    //
                                    ivd.Qty = (int)invTranDtl.OrderQty;

                                    int? totalQty = GetTotalQtyForProduct(invTranDtl.ProductId);

                                    ivd.Product = dal.GetFullProductDescription(
                                        invTranDtl.ProductId,
                                        id,
                                        (int)accountId,
                                        (int)invTranDtl.OrderQty,
                                        totalQty,
                                        locationId);
                                }
                                else
                                {
                                    // A new sales invoice needs its own detail id and device record id
                                    // before it can be saved.
                                    if (existingInvId == null && InvTransfer.TransferTypeId == (int)TransferType.SalesInvoice)
                                    {
                                        //
                                        // capture credit details
                                        //
                                        ivd.InvTransferDetailId = dal.GetNextAvailableInvTransferDetailId();
                                        // The model line takes the same new id, so the row and the
                                        // saved detail stay linked.
                                        invTranDtl.Id = ivd.InvTransferDetailId;
                                        invTranDtl.MobileDeviceRecordId = GetNewMobileDeviceRecordId();
                                    }

                                    ivd.Product = "";
                                    // Lines built from an order show the ordered quantity; stored
                                    // transfers show their own Qty.
                                    ivd.Qty = orderId == null ? (int)invTranDtl.Qty : (int)invTranDtl.OrderQty;

                                    // A negative quantity is shown as positive and labelled
                                    // "Return".
                                    if (ivd.Qty < 0)
                                    {
                                        ivd.Qty *= -1;
                                        ivd.Price *= -1;
                                        ivd.Product = "Return";
                                    }

                                    // The each price is rounded to two places through a format and
                                    // parse round trip; with a quantity it is the line total
                                    // divided by that quantity. For example, 10.00 over 3 gives
                                    // 3.333, shown as 3.33.
                                    decimal eachPrice = decimal.Parse(string.Format("{0:0.00}", price));
                                    if (ivd.Qty > 0 || ivd.Qty < 0)
                                    {
                                        eachPrice = decimal.Parse(string.Format("{0:0.00}", (price / ivd.Qty)));
                                    }

                                    //
                                    // without a quantity, look up the price for the account and location
                                    //
                                    if (ivd.Qty == 0)
                                    {
                                        // With a zero quantity there is no total to divide, so the
                                        // each price comes from dal for the account, and for the
                                        // location when the transfer is not multi-location.
                                        eachPrice = dal.GetAccountProductPrice(
                                            (int)accountId,
                                            invTranDtl.ProductId,
                                            invTranDtl.ProductPackageId,
                                            ivd.Qty,
                                            0,
                                            IsMultiLocation ? (int?)null : this.locationId);
                                    }

                                    // The description is appended to "" or "Return", so returns
                                    // keep their prefix.
                                    ivd.Product += dal.GetFullProductDescription(invTranDtl.ProductId, id, eachPrice);
                                    ivd.EachPrice = eachPrice;
                                    ivd.EachPriceFromOrder = true;

                                    // Quantities may only be raised when the invoice does not
                                    // match the customer PO.
                                    ivd.QtyCanIncrease = InvoiceMatchesCustomerPO == false;
                                }
                                #endregion Set Price and Qty From Order

                                // On an order-based invoice the model's Qty is aligned with the
                                // ordered quantity shown in the row.
                                if (orderId != null)
                                {
                                    invTranDtl.Qty = invTranDtl.OrderQty;
                                }
                                ivd.ProductPackageId = id;
                                // Price holds the rounded line total, while EachPrice holds the
                                // per-unit value set above.
                                ivd.Price = decimal.Parse(string.Format("{0:0.00}", price));
                                ivd.ProductId = invTranDtl.ProductId;
                                ivd.InvTransferDetailId = invTranDtl.Id;
                                ivd.IsRefund = invTranDtl.IsRefund;
                                ivd.IsDeposit = invTranDtl.IsDeposit;
                                // This key uses the same format as the lookup, and locationId 0
                                // maps to "0" just as a null selected location does, so both sides
                                // agree.
                                string entryKey = $"{locationId ?? 0}_{invTranDtl.ProductId}_{invTranDtl.ProductPackageId ?? 0}";
                                MobileXApiModel.Model.AccountProductModel foundKey =
                                    parLookup.ContainsKey(entryKey) ? parLookup[entryKey] : null;
                                ivd.Par = foundKey?.Par;
                                // A line with no par entry gets a null Par and a forecast of 0.
                                ivd.PantryForecastQty = foundKey?.PantryForecastQty ?? 0;

                                // With an override, the each price is recomputed from the rounded
                                // line total. Otherwise only a set PriceOverride flag on the
                                // detail is carried onto the row.
                                if (priceOverride)
                                {
                                    ivd.PriceOverride = true;
                                    ivd.EachPrice = ivd.Price;
                                    if (ivd.Qty > 0 || ivd.Qty < 0)
                                    {
                                        ivd.EachPrice = ivd.Price / ivd.Qty;
                                    }
                                }
                                //
                                // if loaded -- override the default invoice info, if not .. we need it
                                //
                                else {
                                    if(invTranDtl.PriceOverride) {
                                        ivd.PriceOverride = invTranDtl.PriceOverride;
                                    }
                                }

                                //
                                // set discount
                                //
                                if (!ivd.NotDiscountable && OcsDiscountPercent != 0)
                                {
                                    //
                                    // must be called AFTER eachPrice is calculated
                                    //
                                    ivd.EachDiscount = ivd.EachPrice * (OcsDiscountPercent / 100);
                                    // Example: an each price of 3.33 at a 10 percent discount
                                    // gives an each discount of 0.333, and a total of 0.999 for
                                    // quantity 3.
                                    ivd.TotalDiscount = ivd.EachDiscount * ivd.Qty;
                                }

                                //
                                // calculate the tax on each product; we will have to call this on calculation later after the amount is adjusted
                                //
                                ivd.Tax = GetSalesTax(invTranDtl.ProductId, ivd.ProductPackageId, ivd.Qty, (ivd.EachPrice - ivd.EachDiscount), ivd.PriceOverride, true);

                                // Package units are looked up only for a positive package id;
                                // otherwise the row has none.
                                if (id > 0)
                                {
                                    ivd.PackageUnits = dal.GetProductPackage((int)id).Units;
                                }
                                else
                                {
                                    ivd.PackageUnits = null;
                                }

                                if (GlProducts.Any(g => g.ProductId == ivd.ProductId))
                                {
                                    //
                                    // product was found for account so load details
                                    //
                                    ivd.InvGLCodeTypeId = GlProducts.First(g => g.ProductId == ivd.ProductId).InvGlCodeTypeId;
                                    // Delivery-charge lines are read-only unless the route driver
                                    // may alter OCS delivery charges.
                                    ivd.ReadOnly = ivd.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge && RouteDriver.AlterOcsDeliveryCharges == false;
                                }

                                InvoiceDetails.Add(ivd);

                                // When the product has a linked deposit product that is in neither
                                // the rows built so far nor the loaded product lines,
                                // HandleDepositProduct adds it for this row's quantity and
                                // package.
                                var depositProductId = dal.GetDepositProductId(ivd.ProductId);
                                if (depositProductId != null)
                                {
                                    //
                                    // check if this product is already in the invoice detail list
                                    //
                                    var depositProduct = InvoiceDetails.Where(d => d.ProductId == depositProductId).Count();
                                    var detailPackageDeposit = detail.Where(d => d.ProductId == depositProductId).Count();
                                    var isDepositInDetail = (depositProduct > 0 || detailPackageDeposit > 0);
                                    if (!isDepositInDetail)
                                    {
                                        HandleDepositProduct((int)depositProductId, ivd.Qty, this.locationId, id);
                                    }
                                }
                            }
                        }
                    
                        // Only product lines are recorded as originally loaded; GL-only lines are
                        // left out.
                        if (details.Count > 0)
                        {
                            foreach (MobileXApiModel.Model.InvTransferDetailModel invTranDtl in details)
                            {
                                if (invTranDtl.ProductId > 0)
                                {
                                    originalDetailsLoaded.Add(invTranDtl);
                                }
                            }
                        }

                        // GL rows are already subscribed by LoadInvGLInformation; the removal
                        // inside AttachInvoiceDetailEventHandlers keeps them from being subscribed
                        // twice.
                        if (InvoiceDetails.Count > 0)
                        {
                            foreach (SalesInvoiceView ivd in InvoiceDetails)
                            {
                                AttachInvoiceDetailEventHandlers(ivd);
                            }
                        }
#endregion Product Load
                    }
                    catch (Exception e)
                    {
                        // Failures on the main thread are reported here with the method name and
                        // an empty detail string.
                        HandleException(e, $"LoadTransaction", "");
                    }
                });
            }

            #region Exception Handling
            catch (Exception e)
            {
                await HandleExceptionAsync(e, $"LoadTransaction");
            }
            #endregion Exception Handling

            finally
            {
                // IsBusy is cleared whether the load succeeds or fails.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Subscribes a row to OnInvoiceDetailModified.
        /// </summary>
        private void AttachInvoiceDetailEventHandlers(SalesInvoiceView ivd)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(AttachInvoiceDetailEventHandlers))}");

            // Removing first means repeated calls leave exactly one subscription; removing a
            // handler that is not attached has no effect.
            ivd.PropertyChanged -= OnInvoiceDetailModified;
            ivd.PropertyChanged += OnInvoiceDetailModified;
        }

        /// <summary>
        /// Any property change makes the row the selected item, including changes made by code.
        /// Only a Qty change goes on to HandleQtyChange, with the row's current quantity, product,
        /// package and override flag.
        /// </summary>
        private void OnInvoiceDetailModified(object sender, PropertyChangedEventArgs e)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName(nameof(OnInvoiceDetailModified))}");

            // Rows are only subscribed through AttachInvoiceDetailEventHandlers, so the sender is
            // a SalesInvoiceView.
            var ivd = (SalesInvoiceView)sender;

            SelectedInvoiceDetailItem = ivd;

            if (e.PropertyName == "Qty")
            {
                HandleQtyChange(ivd, ivd.Qty, ivd.ProductId, ivd.ProductPackageId, ivd.PriceOverride);
            }
        }

        /// <summary>
        /// Adds the transfer's stored GL lines (delivery and other charges) to the invoice, each
        /// paired with a detail row the way new charge lines are.
        /// </summary>
        private void LoadInvGLInformation(int invTransferId)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // Each stored GL row gets a new detail id from dal and goes into both InvoiceDetails
            // and details, linked by RowId, with a new device record id. Both collections must
            // already be assigned by the caller.
            foreach (var gl in dal.GetExistingGLDetails(invTransferId, this))
            {
                gl.InvTransferDetailId = dal.GetNextAvailableInvTransferDetailId();
                InvoiceDetails.Add(gl);
                details.Add(new MobileXApiModel.Model.InvTransferDetailModel
                {
                    Id = gl.InvTransferDetailId,
                    ProductId = gl.ProductId,
                    Qty = gl.Qty,
                    Price = gl.Price,
                    Description = gl.Product,
                    ViewRowId = gl.RowId,
                    MobileDeviceRecordId = GetNewMobileDeviceRecordId()
                });
                AttachInvoiceDetailEventHandlers(gl);
            }
        }

        /// <summary>
        /// Shows the delivery instructions stored on the transfer.
        /// </summary>
        private void ViewInstruction(int? invTransferId)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // A null id skips the lookup, and only non-empty instructions replace TxtInstruction,
            // so any earlier value is kept otherwise.
            var transfer = invTransferId.HasValue ? dal.GetInvTransfer(invTransferId.Value) : null;
            if (!string.IsNullOrEmpty(transfer?.DeliveryInstructions))
            {
                TxtInstruction = transfer.DeliveryInstructions;
            }
        }

    }
}
