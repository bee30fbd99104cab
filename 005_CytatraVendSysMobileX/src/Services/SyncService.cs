using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Models;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Services
{
    /// <summary>
    /// Uploads single kinds of local changes to the server. Each call returns true when the server
    /// took the data; otherwise the reason is stored as a SyncError of the matching SyncType.
    /// </summary>
    public class SyncService
    {
        private static SyncService instance;
        public static SyncService Instance => instance ?? (instance = new SyncService());

        /// <summary>
        /// True while an upload is running.
        /// </summary>
        public static bool IsProcessing { get; private set; }

        private IDataAccess dal => App.Locator.DataAccess;
        private IWebClient webClient => App.Locator.WebClient;

        /// <summary>
        /// Uploads the restock with its photos. The server may give the restock a new id; the
        /// change is announced as "Restock ID Changed", and "SyncService completed" follows with
        /// the current id either way. A cash-bag conflict sets CashBagError on syncIssue and lets
        /// it choose another bag.
        /// </summary>
        public async Task<bool> SyncRestock(int restockId, bool showBusy, ISyncIssue syncIssue)
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            // A busy state that is already on belongs to the caller and is left alone.
            IBusyModal busyModal = showBusy && syncIssue is IBusyModal modal && !modal.IsBusy ? modal : null;
            IsProcessing = true;
            try
            {
                if (busyModal != null)
                {
                    busyModal.IsBusy = true;
                }
                if (syncIssue != null)
                {
                    syncIssue.CashBagError = false;
                }
                dal.ClearSyncError(SyncType.Restock, restockId);

                string syncXml = dal.GetSyncXml(restockId, 0, out _);
                if (string.IsNullOrEmpty(syncXml))
                {
                    dal.SaveSyncError(SyncType.Restock, restockId, "Invalid Sync String");
                    return false;
                }

                SynchronizeResponse response = await webClient.SynchronizeRestock(syncXml);
                if (response.Response != ResponseCode.OK)
                {
                    dal.SaveSyncError(SyncType.Restock, restockId, response.ErrorMessage);
                    MessagingCenter.Send(this, "SyncService completed", restockId);
                    // The server names the cash bag when it is already in use on another restock.
                    if (syncIssue != null && (response.ErrorMessage ?? "").Replace(" ", "").IndexOf("cashbag", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        syncIssue.CashBagError = true;
                        await syncIssue.ReselectCashBag(restockId);
                    }
                    return false;
                }

                foreach (var idMapping in (response.IdMapping ?? new IdMappingModel[0]).Where(m => m.OldId != m.NewId))
                {
                    dal.UpdateRestockId(idMapping.OldId, idMapping.NewId);
                    if (idMapping.OldId == restockId)
                    {
                        restockId = idMapping.NewId;
                    }
                    MessagingCenter.Send(this, "Restock ID Changed", idMapping);
                }
                dal.SetRestockSynced(restockId, true);

                var photos = dal.GetAssetPhotosByRestock(restockId);
                if (photos.Any())
                {
                    BaseResponse photoResponse = await webClient.SaveRestockPhoto(photos.Select(p => new SyncAssetPhotoModel
                    {
                        AssetId = p.AssetId,
                        TimeStamp = p.TimeStamp,
                        RestockId = restockId,
                        AssetPhoto = p.AssetPhoto
                    }).ToArray());
                    if (photoResponse.Response != ResponseCode.OK)
                    {
                        dal.SaveSyncError(SyncType.RestockPhoto, restockId, photoResponse.ErrorMessage);
                    }
                }

                MessagingCenter.Send(this, "SyncService completed", restockId);
                return true;
            }
            finally
            {
                if (busyModal != null)
                {
                    busyModal.IsBusy = false;
                }
                IsProcessing = false;
            }
        }

        public async Task<bool> SyncBarcode(ProductBarcodeModel productBarcode)
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            IsProcessing = true;
            try
            {
                dal.ClearSyncError(SyncType.Barcode, productBarcode.ProductId);
                BaseResponse response = await webClient.SaveProductBarcode(productBarcode);
                if (response.Response != ResponseCode.OK)
                {
                    dal.SaveSyncError(SyncType.Barcode, productBarcode.ProductId, response.ErrorMessage);
                    return false;
                }
                dal.ClearModifiedFlagFromProductBarcode(productBarcode.Barcode);
                return true;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Sends all micromarket counts that are still pending in one call.
        /// </summary>
        public async Task<bool> SyncMarketInventory()
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            IsProcessing = true;
            try
            {
                dal.ClearSyncError(SyncType.MarketInventory);
                List<MarketProductCountModel> counts = dal.GetMarketProductCounts();
                BaseResponse response = await webClient.SaveMarketProductCounts(counts);
                if (response.Response != ResponseCode.OK)
                {
                    dal.SaveSyncError(SyncType.MarketInventory, 0, response.ErrorMessage);
                    return false;
                }
                counts.ForEach(c => dal.MicromarketCountDidSync(c.AssetId, c.ProductId));
                return true;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Sends all changed standard orders and pars in one call and stores them as no longer
        /// changed once the server has them.
        /// </summary>
        public async Task<bool> SyncStandardOrderPar()
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            IsProcessing = true;
            try
            {
                dal.ClearSyncError(SyncType.StandardOrderPar);
                var standardOrderPars = dal.GetAccountStandardOrderParModelsForSync();
                BaseResponse response = await webClient.SaveStandardOrderPar(standardOrderPars.Select(s => s.ToSyncAccountStandardOrderPar()).ToList());
                if (response.Response != ResponseCode.OK)
                {
                    dal.SaveSyncError(SyncType.StandardOrderPar, 0, response.ErrorMessage);
                    return false;
                }
                foreach (var standardOrderPar in standardOrderPars)
                {
                    standardOrderPar.IsDirty = false;
                    dal.SaveAccountStandardOrderParModel(standardOrderPar);
                }
                return true;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Sends the route's stored GPS points as XML and removes them locally once the server has
        /// them. With no points there is nothing to send, which counts as success.
        /// </summary>
        public async Task<bool> SyncGpsData(int routeId)
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            IsProcessing = true;
            try
            {
                dal.ClearSyncError(SyncType.GPSData, routeId);
                List<GPSDataModel> gpsData = dal.GetGpsData().Where(g => g.RouteId == routeId).ToList();
                if (gpsData.Count == 0)
                {
                    return true;
                }

                var writer = new StringWriter();
                new XmlSerializer(typeof(List<GPSDataModel>)).Serialize(writer, gpsData);
                BaseResponse response = await webClient.SaveGpsData(writer.ToString());
                if (response.Response != ResponseCode.OK)
                {
                    dal.SaveSyncError(SyncType.GPSData, routeId, response.ErrorMessage);
                    return false;
                }
                dal.TruncateGpsData(routeId, gpsData.Max(g => g.Time));
                return true;
            }
            finally
            {
                IsProcessing = false;
            }
        }

        /// <summary>
        /// Saves the transfer on the server. The local transfer then takes the server's id and
        /// invoice number, and "SyncService InventoryTransferCompleted" carries the old and new
        /// id. A timed-out request sets Session.ServerRequestTimedOut.
        /// </summary>
        public async Task<bool> SyncInventoryTransfer(SyncInvTransferModel invTransfer)
        {
            Utility.SaveMethodName($"SyncService: Function: {Utility.GetMethodName()}");
            IsProcessing = true;
            try
            {
                dal.ClearSyncError(SyncType.InvTransfer, invTransfer.Id);
                InvTransferResponse response = await webClient.SaveInvTransfer(invTransfer);
                if (response.Response != ResponseCode.OK)
                {
                    if (response.Response == ResponseCode.Failure || response.Response == ResponseCode.FastTimedOut)
                    {
                        Session.ServerRequestTimedOut = true;
                        dal.SetInvTransferSyncingTimedOut(invTransfer.Id);
                    }
                    dal.SaveSyncError(SyncType.InvTransfer, invTransfer.Id, response.ErrorMessage);
                    return false;
                }

                dal.UpdateInvTransferIsNew(false, invTransfer.Id);
                if (response.InvTransferId > 0 && response.InvTransferId != invTransfer.Id)
                {
                    dal.UpdateInvTransferId(invTransfer.Id, response.InvTransferId);
                }
                int newId = response.InvTransferId > 0 ? response.InvTransferId : invTransfer.Id;
                if (!string.IsNullOrEmpty(response.UpdatedInvoiceNumber))
                {
                    dal.UpdateInvoiceNumberFromServer(newId, response.UpdatedInvoiceNumber);
                }

                MessagingCenter.Send(this, "SyncService InventoryTransferCompleted", new[] { invTransfer.Id, newId });
                return true;
            }
            finally
            {
                IsProcessing = false;
            }
        }
    }
}
