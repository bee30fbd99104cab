/*
 * Saves a sales transaction as in progress, keeps its charge rows and zero-quantity rows in step
 * with the stored record, and works out the totals and print data for the invoice. SaveInProgress
 * copies the screen state into InvTransfer and picks the location and category. It then inserts or
 * updates the transfer through dal, with InsertUpdateDeliveryRates writing charge rows and
 * UpdateInsertInvTransferDetail handling updates, and closes the view only when storing succeeded.
 * The fields InvTransfer, details, InvoiceDetails and MultiLocationInvoiceDetails are shared by
 * every method here. GetSalesTaxTotal and GetInvoiceTotal supply the same tax and total to the
 * labels, to both save paths and to the printer model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MobileXApiModel.Model;
using Syncfusion.Data.Extensions;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public partial class SalesTransactionViewModel : ViewModel
    {
        /// <summary>
        ///     Mark a transaction as being saved in progress
        /// </summary>
        async Task SaveInProgress()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // Stays false until the insert or update succeeds, and it alone decides whether the
            // view is closed at the end.
            bool transactionUpdateComplete = false;

            try
            {
                IsBusy = true;
                // The await gives up the thread for 100 ms, so anything bound to IsBusy can react
                // before the data calls below run.
                await Task.Delay(100);

                InvTransfer.SignatureImage = new byte[0];
                // A payment type already chosen is kept. Only a missing one falls back to
                // NoPayment.
                InvTransfer.PaymentBy = InvTransfer.PaymentBy ?? (int)PaymentType.NoPayment;
                InvTransfer.PONumber = PONumber;
                InvTransfer.SignatureName = "";

                // Empty or null instruction text leaves any stored instructions as they are
                // instead of blanking them.
                if (TxtInstruction != null
                    && TxtInstruction.Length > 0)
                {
                    InvTransfer.DeliveryInstructions = TxtInstruction;
                }

                if (IsSalesOrder)
                {
                    InvTransfer.DeliveryDate = DtpNextOCSDeliveryDate;
                }

                if (OcsTransactionsRequireLocation)
                {
                    // The prompt appears only when no location is set and the account is not
                    // multi-location. If the user declines, the save stops here, the finally block
                    // still clears IsBusy, and the view stays open.
                    if (InvTransfer.LocationId == null && !IsMultiLocation)
                    {
                        // Unable to proceed without location - user must choose a location first
                        if (!await AskForLocationSelection())
                        {
                            return;
                        }
                    }
                }

                // The location is always worked out again from the current selection, so a value
                // set before this point does not survive unless it is still selected.
                InvTransfer.LocationId = null;
                if (Locations != null && Locations.Count() > 0 && !IsMultiLocation)
                {
                    if (SelectedLocationIndex < 0)
                    {
                        InvTransfer.LocationId = null;
                    }
                    else
                    {
                        // The first selected location wins. A non-negative index with an empty
                        // LocationsSelected leaves the location null.
                        if (LocationsSelected.Count() > 0)
                        {
                            InvTransfer.LocationId = LocationsSelected.First().Id;
                        }

                        // An Id of 0 is stored as no location, the same as having no selection.
                        if (InvTransfer.LocationId == 0)
                        {
                            InvTransfer.LocationId = null;
                        }
                    }
                }
                else
                {
                    InvTransfer.LocationId = null;
                }

                if (Categories != null && Categories.Count() > 0)
                {
                    if (SelectedCategoryIndex < 0)
                    {
                        InvTransfer.InvTransferCategoryId = null;
                    }
                    else
                    {
                        // SelectedCategoryIndex is used directly as an index, so it must be within
                        // the range of Categories when it is not negative.
                        InvTransfer.InvTransferCategoryId = Categories[SelectedCategoryIndex].Id;
                    }
                }
                else
                {
                    InvTransfer.InvTransferCategoryId = null;
                }

                InvTransfer.DateCreated = DateTime.Now;
                InvTransfer.IsNew = false;

                // Tax is rounded twice, first to taxRoundingDp places and then to 2. With
                // taxRoundingDp = 3, a sum of 0.1349 becomes 0.135 and then 0.14, where rounding
                // straight to 2 would give 0.13.
                InvTransfer.SalesTax = Rounding.RoundAwayFromZero(Rounding.RoundAwayFromZero(InvoiceDetails.Sum(id => id.Tax), taxRoundingDp), 2);

                InvTransfer.SalesTotal = GetInvoiceTotal();

                if (IsMultiLocation)
                {
                    // Clearing details means that, in multi-location mode, the transfer is saved
                    // with no detail rows and InsertUpdateDeliveryRates finds no charge rows. The
                    // per-location items stored below take their place.
                    details.Clear();
                    // The stored items for this transfer are deleted first, so the saves below
                    // replace them instead of adding to them.
                    dal.DeleteMultiLocationItems(InvTransfer.Id);

                    MultiLocationInvoiceDetails.Keys.ForEach(k =>
                    {
                        MultiLocationInvoiceDetails[k].ForEach(t =>
                        {
                            if (t.ProductId > 0)
                            {
                                dal.SaveMultiLocationItem(new MultiLocationItem
                                {
                                    AccountId = this.Account.Id,
                                    InvTransferId = this.InvTransfer.Id,
                                    LocationId = k,
                                    ProductId = t.ProductId,
                                    ProductPackageId = t.ProductPackageId,
                                    Qty = t.Qty,
                                    NotDiscountable = t.NotDiscountable,
                                    Par = t.Par,
                                    PantryForecastQty = t.PantryForecastQty,
                                });
                            }
                        });
                        // A location with no items still gets one placeholder row (ProductId -1,
                        // Qty 0), so that location is stored for the transfer.
                        if (MultiLocationInvoiceDetails[k].Count == 0)
                        {
                            dal.SaveMultiLocationItem(new MultiLocationItem
                            {
                                AccountId = this.Account.Id,
                                InvTransferId = this.InvTransfer.Id,
                                LocationId = k,
                                ProductId = -1,
                                ProductPackageId = null,
                                Qty = 0
                            });
                        }
                    });
                }

                var existingInvTransfer = dal.GetInvTransfer(InvTransfer.Id);
                // The transfer is treated as new only when its Id is negative and dal finds no
                // stored record. Anything else goes down the update path.
                if (InvTransfer.Id < 0 && existingInvTransfer == null)
                {
                    var detailsToSave = this.details.Where(d => d.ProductId > 0).ToList();
                    InvTransfer.TransferStatusId = (int)TransferStatus.InProgress;
                    dal.InsertInvTransfer(InvTransfer, detailsToSave, true);
                    // Charge rows are written after the insert, using InvTransfer.Id as it reads
                    // once InsertInvTransfer has returned.
                    InsertUpdateDeliveryRates(InvTransfer.Id);
                    transactionUpdateComplete = true;
                }
                else
                {
                    InvTransfer.TransferStatusId = (int)TransferStatus.InProgress;
                    // On the update path, charge rows are written before the transfer and its
                    // details are updated.
                    InsertUpdateDeliveryRates(InvTransfer.Id);
                    transactionUpdateComplete = UpdateInsertInvTransferDetail();
                }

                // A failed update has already been reported by HandleException. Returning here
                // skips the account flag, the cache refresh and closing the view.
                if (!transactionUpdateComplete) return;

                if (!Account.HasScheduledInvTransfer)
                {
                    dal.UpdateAccountHasInvTransfer(Account.Id);
                }

                // The cached transfer list is reloaded so other screens see the new status.
                DataCache.InvTransfers = dal.GetInvTransfers();

                await Utility.UpdateGpsLocationData();
                await DebugInfo.SyncDebugInfo();
            }
            catch (Exception ex)
            {
                await ShowOkMessageAsync(Strings.Error, $"There was an error: {ex.Message}");
                await DebugInfo.WriteErrorLineAsync($"SaveInProgress error: {ex.ToString()}");
            }
            finally
            {
                IsBusy = false;
            }

            // If an error comes after the record was stored (for example in the GPS or debug sync
            // step), the flag is already true, so the view still closes after the error message.
            if (transactionUpdateComplete)
            {
                await CloseView();
            }
        }

        /// <summary>
        ///     UI function for updating an invoice
        /// </summary>
        private bool UpdateInsertInvTransferDetail()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // Rows with a non-positive ProductId are left out because they are charge rows,
                // which InsertUpdateDeliveryRates handles.
                var detailsToSave = details.Where(d => d.ProductId > 0).ToList();
                dal.UpdateInvTransfer(InvTransfer, detailsToSave);
                return true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            return false;
        }
        
        /// <summary>
        /// Writes the charge rows (details with a negative ProductId) for the given transfer. Each
        /// row updates an existing stored row of the same description or inserts a new one. It then
        /// deletes delivery charges if the driver removed them. Errors go to HandleException and
        /// are not passed back to the caller.
        /// </summary>
        private void InsertUpdateDeliveryRates(int invTransferId)
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The query is deferred, so both Count() and the foreach below run the filter over
                // details again.
                var packageDetails = details.Where(d => d.ProductId < 0);
                if (packageDetails.Count() > 0)
                {
                    //find out if any of the details exist, if so need to call a different stored proc
                    var existingInfo = dal.GetExistingGLDetails(invTransferId, this);

                    foreach (var info in packageDetails)
                    {
                        // A row matches by its description only. SingleOrDefault allows at most
                        // one stored row per description, and more than one throws into the catch
                        // below, which ends the loop.
                        var exists = existingInfo.Where(d => d.Product == info.Description).SingleOrDefault();
                        if (exists != null)
                        {
                            decimal ratePrice = info.Price.Value;
                            // A driver-edited amount replaces the row's price only for an existing
                            // delivery-charge row. Newly inserted rows always use the row's own
                            // price.
                            if (exists.InvGLCodeTypeId == (int)InvGLCodeType.DeliveryCharge && DriverEditedDeliveryCharge.HasValue)
                            {
                                ratePrice = DriverEditedDeliveryCharge.Value;
                            }

                            dal.UpdateExistingInvGLInformation(InvTransfer.Id, description: info.Description, value: ratePrice);
                        }
                        else
                            dal.InsertInvGLInformation(InvTransfer.Id, description: info.Description, value: info.Price.Value);
                    }
                }

                //check to see if driver deleted a delivery charge
                //if they did, then just remove it from the InvGL table
                if (DriverDeletedDeliveryCharge)
                {
                    dal.DeleteDeliveryCharges(invTransferId);
                }
            }
            catch(Exception ex)
            {
                HandleException(ex);
            }
        }
        #region COMMANDS      
        /// <summary>
        /// Clear products from the invoice with quantity = 0
        /// </summary>
        async Task ClearProductsWithQty0_Click()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                var productsWithQty0 = new List<InvTransferDetailModel>();
                // ToList takes a separate copy, so removing from details inside the loop does not
                // change the sequence being looped over. Charge rows (ProductId not positive) are
                // never cleared.
                productsWithQty0 = details.Where(d => d.Qty == 0 && d.ProductId > 0).ToList();
                if (details.Count() > 0 && productsWithQty0.Count() > 0)
                {
                    if (await AskQuestionAsync(Strings.ClearQty0, Strings.ClearProductsWithQty0))
                    {
                        foreach (var transaction in productsWithQty0)
                        {
                            details.Remove(transaction);
                            // Rows with a package must match on the same package id. Rows without
                            // one match only rows whose package is also null. Both cases also
                            // require the same deposit and refund flags, so a deposit or refund
                            // line for the same product stays.
                            if (transaction.ProductPackageId != null)
                            {
                                if (IsMultiLocation)
                                {
                                    MultiLocationInvoiceDetails.Values.ForEach(t =>
                                    {
                                        // Each location's list is searched, so a product cleared
                                        // here is removed from every location that holds a
                                        // matching row.
                                        var remover = t.Where(d => d.ProductId == transaction.ProductId &&
                                                            d.ProductPackageId != null &&
                                                            d.ProductPackageId.Value == transaction.ProductPackageId.Value &&
                                                            d.IsDeposit == transaction.IsDeposit &&
                                                            d.IsRefund == transaction.IsRefund).SingleOrDefault();
                                        if (remover != null) t.Remove(remover);
                                    });
                                }
                                else
                                {
                                    var invDetail = InvoiceDetails.Where(d => d.ProductId == transaction.ProductId &&
                                                            d.ProductPackageId != null &&
                                                            d.ProductPackageId.Value == transaction.ProductPackageId.Value &&
                                                            d.IsDeposit == transaction.IsDeposit &&
                                                            d.IsRefund == transaction.IsRefund).SingleOrDefault();
                                    if (invDetail != null)
                                        InvoiceDetails.Remove(invDetail);
                                }
                                dal.ZeroInvTransferDetailQty(transaction);
                            }
                            else
                            {
                                if (IsMultiLocation)
                                {
                                    MultiLocationInvoiceDetails.Values.ForEach(t =>
                                    {
                                        var remover = t.Where(d => d.ProductId == transaction.ProductId &&
                                                            d.ProductPackageId == null &&
                                                            d.IsDeposit == transaction.IsDeposit &&
                                                            d.IsRefund == transaction.IsRefund).SingleOrDefault();
                                        if (remover != null) t.Remove(remover);
                                    });
                                }
                                else
                                {
                                    var invDetail = InvoiceDetails.Where(d => d.ProductId == transaction.ProductId &&
                                                            d.ProductPackageId == null &&
                                                            d.IsDeposit == transaction.IsDeposit &&
                                                            d.IsRefund == transaction.IsRefund).SingleOrDefault();
                                    if (invDetail != null)
                                        InvoiceDetails.Remove(invDetail);
                                }
                                dal.ZeroInvTransferDetailQty(transaction);
                            }
                        }
                        // One change notification is sent after the whole loop instead of one per
                        // removed row.
                        RaisePropertyChanged(nameof(InvoiceDetails));
                    }
                    
                }
            }
            catch(Exception ex)
            {
                // Errors are only written to the debug log. The user sees no message.
                await DebugInfo.WriteErrorLineAsync($"ClearProductsWithQty0_Click error: {ex.ToString()}");
            }
        }
        #endregion

        /// <summary>
        /// Fills InvTransfer from the screen before a final save. Unlike SaveInProgress, it marks
        /// the transfer as new and takes the location from the locationId field instead of the
        /// selection.
        /// </summary>
        private void SetInvTransferParameters()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // The total is worked out before any field of InvTransfer changes, from the rows in
            // InvoiceDetails.
            decimal invoiceTotal = GetInvoiceTotal();

            // Notes, instructions and PO number are each written only when not empty, so a blank
            // field keeps the stored value.
            if (TxtNotes != null
                && TxtNotes.Length > 0)
            {
                InvTransfer.Notes = TxtNotes;
            }

            if (TxtInstruction != null
                && TxtInstruction.Length > 0)
            {
                InvTransfer.DeliveryInstructions = TxtInstruction;
            }

            if (IsSalesOrder)
            {
                InvTransfer.DeliveryDate = DtpNextOCSDeliveryDate;
            }

            if (PONumber != null
                && PONumber.Length > 0)
            {
                InvTransfer.PONumber = PONumber;
            }
            // Creation date, transfer date and location are set only while syncing has not
            // started. After that they are left as they are.
            if (InvTransfer.SyncingStarted.Equals(false))
            {
                InvTransfer.DateCreated = DateTime.Now;
                InvTransfer.TransferDate = DateTime.Now;
                InvTransfer.LocationId = locationId;
            }

            InvTransfer.IsNew = true;

            InvTransfer.SalesTax = Rounding.RoundAwayFromZero(Rounding.RoundAwayFromZero(InvoiceDetails.Sum(id => id.Tax), taxRoundingDp), 2);

            InvTransfer.SalesTotal = invoiceTotal;
        }

        /// <summary>
        /// Returns true when every order line with a positive quantity is met by exactly one detail
        /// row with the same product, package and quantity. For example, an order of 5 for product
        /// 12 matches one row of 5. It fails on a row of 4, on two rows of 5, or on no row. Extra
        /// detail rows not on the order do not matter, and a null or empty order gives true.
        /// </summary>
        private bool IsMatchSalesOrderAndSalesInvoice()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            if (orderDetails != null && orderDetails.Count > 0)
            {
                foreach (var orderDetail in orderDetails)
                {
                    if (orderDetail.OrderQty > 0 &&
                        details.Count(
                            d =>
                            d.ProductId == orderDetail.ProductId
                            && d.ProductPackageId == orderDetail.ProductPackageId
                            && d.Qty == orderDetail.OrderQty
                            && orderDetail.OrderQty != 0) != 1)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the data for printing the invoice from company info, the account, InvTransfer and
        /// InvoiceDetails. Any exception is passed to HandleException and the partly filled model
        /// comes back with IsNotValid set, so callers must check that flag before printing.
        /// </summary>
        private PrinterModel BuildPrintModel()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            var printerModel = new PrinterModel();

            try
            {
                var companyInfo = dal.GetCompanyInfo();

                var taxTotal =
                    Rounding.RoundAwayFromZero(Rounding.RoundAwayFromZero(InvoiceDetails.Sum(id => id.Tax), taxRoundingDp),
                                  2);

                printerModel.InvoiceTotal = GetInvoiceTotal();

                var invoiceComments =
                    companyInfo.SalesInvoiceMessage;

                //check to see if need OCS Invoice , OCS Delivery Note or both
                //0None, 1Invoice, 2DeliveryNote, 3Credit, 4Invoice and Delivery Note
                var isDeliveryNote = dal.HasOnSiteOCSDeliveryNote(InvTransfer.AccountId.Value, locationId);
                var isInvoice = dal.HasOnSiteOCSInvoice(InvTransfer.AccountId.Value, locationId);
                byte printType = (byte)OCSPrintOutType.Emtpy;

                if (isDeliveryNote && isInvoice)
                {
                    printType = (byte)OCSPrintOutType.InvoiceAndDeliverySlip;
                }
                else if (isInvoice)
                {
                    printType = (byte)OCSPrintOutType.Invoice;
                }
                else if (isDeliveryNote)
                {
                    printType = (byte)OCSPrintOutType.DeliverySlip;
                }

                // These defaults ("", "", "en") are printed when there is no locationId or its
                // location is not found for the account.
                string deliveryLocationDescription = "";
                string deliveryLocationNumber = "";
                string deliveryLocationLanguageId = "en";
                if (locationId != null)
                {
                    //query the description, address1, address2, citystatezip of the Location Table where Account #, and locationID match
                    var locations = dal.GetLocation(InvTransfer.AccountId.Value);

                    if (locations.Count > 0)
                    {
                        var locationInfo =
                            locations.Where(l => l.Id == locationId.Value).FirstOrDefault();
                        if (locationInfo != null)
                        {
                            deliveryLocationDescription = locationInfo.Description;
                            deliveryLocationNumber = locationInfo.Number ?? "";
                            deliveryLocationLanguageId = locationInfo.LanguageId;
                        }
                    }
                }

                dal.GetOCSDiscountPercent(accountId.Value);

                // The invoice date is today's date, not the transfer's creation or transfer date.
                printerModel.InvoiceDate = DateTime.Today;
                printerModel.CompanyName = companyInfo != null ? companyInfo.CompanyName : string.Empty;
                printerModel.Address1 = companyInfo != null ? companyInfo.Address1 : string.Empty;
                printerModel.Address2 = companyInfo != null ? companyInfo.Address2 : string.Empty;
                printerModel.CityStateZip = companyInfo != null ? companyInfo.CityStateZip : string.Empty;
                printerModel.CompanyLogo = null;
                printerModel.InvTransferId = InvTransfer.Id;
                printerModel.InvoiceNumber = InvTransfer.InvoiceNumber;
                printerModel.OrderId = InvTransfer.OrderId != null ? InvTransfer.OrderId : null;
                printerModel.DeliveryDate = InvTransfer.DeliveryDate.Value;
                printerModel.AccountName = Account.AccountName; /*from Account table*/
                printerModel.AccountDeliveryAddress1 = Account.Address1;
                printerModel.AccountDeliveryAddress2 = Account.Address2;
                printerModel.AccountDeliveryCityStateZip = Account.CityStateZip;
                printerModel.DeliveryInstructions = InvTransfer.DeliveryInstructions ?? string.Empty;
                printerModel.AccountBillingAddress1 = Account.BillingAddress1;
                printerModel.AccountBillingAddress2 = Account.BillingAddress2;
                printerModel.AccountBillingCityStateZip = Account.BillingCityStateZip;
                printerModel.Details = InvoiceDetails;
                printerModel.IsCredit = IsSalesCredit;
                printerModel.Signature = InvTransfer.SignatureImage;
                printerModel.PrintType = printType;
                printerModel.TaxTotal = taxTotal;
                // When no payment type is set, PaymentBy keeps the model's default value.
                if (InvTransfer.PaymentBy != null)
                {
                    printerModel.PaymentBy = InvTransfer.PaymentBy.Value;
                }

                printerModel.AmountReceived = InvTransfer.AmountRecieved != null
                                                  ? InvTransfer.AmountRecieved.Value
                                                  : new decimal?();
                printerModel.CheckNumber = InvTransfer.CheckNumber ?? null;
                printerModel.PONumber = InvTransfer.PONumber ?? null;
                printerModel.AccountId = InvTransfer.AccountId.Value;
                printerModel.SalesInvoiceMessage = (companyInfo != null) ? companyInfo.SalesInvoiceMessage : string.Empty;
                printerModel.SignatureName = InvTransfer.SignatureName ?? null;
                printerModel.locationId = locationId;
                printerModel.locationDescription = deliveryLocationDescription;
                printerModel.locationNumber = deliveryLocationNumber;
                printerModel.IsPrintCurrentPick = false;
                printerModel.DiscountAmountLabel = DiscountAmountLabel;
                printerModel.DiscountPercentLabel = DiscountPercentLabel;
                printerModel.UseDSDInvoiceStyle = companyInfo.UseDSDInvoiceStyle;
                printerModel.LanguageId = deliveryLocationLanguageId;
            }
            catch(Exception ex)
            {
                HandleException(ex);
                printerModel.IsNotValid = true;
            }

            return printerModel;
        }

        /// <summary>
        /// The same double rounding as the save paths use: tax summed, rounded to taxRoundingDp
        /// places, then to 2.
        /// </summary>
        private decimal GetSalesTaxTotal()
        {
            return Rounding.RoundAwayFromZero(Rounding.RoundAwayFromZero(InvoiceDetails.Sum(id => id.Tax), taxRoundingDp), 2);
        }

        /// <summary>
        /// The rows' prices less their discounts, plus the sales tax.
        /// </summary>
        private decimal GetInvoiceTotal()
        {
            return Rounding.RoundAwayFromZero(InvoiceDetails.Sum(d => d.Price) - InvoiceDetails.Sum(d => d.TotalDiscount) + GetSalesTaxTotal(), 2);
        }

        /// <summary>
        /// Shows the tax with two decimals, using the same value that is saved and printed.
        /// </summary>
        private void SetSalesTaxTotal()
        {
            SalesTaxLabel = $"{Strings.SalesTax}: {GetSalesTaxTotal():0.00}";
        }

        /// <summary>
        /// The discount label shows the raw discount sum and the total label shows GetInvoiceTotal,
        /// both formatted to two decimals.
        /// </summary>
        private void SetInvoiceTotal()
        {
            DiscountLabel = $"{Strings.Discount}: {InvoiceDetails.Sum(d => d.TotalDiscount):0.00}";
            InvoiceTotalLabel = $"{Strings.InvoiceTotal}: {GetInvoiceTotal():0.00}";
        }

        /// <summary>
        /// The rows as the DSD invoice style prints them: packages as cases, loose items as units,
        /// grouped by product group.
        /// </summary>
        private IList<DSDInvoiceView> SetupDSDInvoiceView()
        {
            Utility.SaveMethodName($"SalesTransactionViewModel: Function: {Utility.GetMethodName()}");
            // A row with a package counts its Qty as cases and one without counts it as units, so
            // each view row has one of the two quantities at zero.
            return InvoiceDetails.Select(d => new DSDInvoiceView
            {
                ProductDescription = d.ProductName ?? d.Product,
                CaseQty = d.ProductPackageId.HasValue ? d.Qty : 0,
                UnitQty = d.ProductPackageId.HasValue ? 0 : d.Qty,
                ExtPrice = d.Price,
                ProductId = d.ProductId,
                ProductPackageId = d.ProductPackageId,
                ProductGroupId = d.ProductGroupId,
                ProductGroupDescription = d.ProductId > 0 ? dal.GetProductGroupById(d.ProductGroupId)?.Description : null,
                IsCredit = IsSalesCredit || d.IsRefund,
                IsGLCodes = d.InvGLCodeTypeId != null
            }).OrderBy(d => d.ProductGroupDescription).ToList();
        }
    }
}
