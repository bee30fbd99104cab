/*
 * Wraps one restock as a tappable machine entry under an account. Its text and button style show
 * whether it has been serviced, synced or failed to sync, or is a micromarket. Sync state arrives
 * in two ways. Through MessagingCenter, sync completion triggers a reload of the restock from the
 * data layer, and restock id remaps update the id held here. Tapping the entry hands it to the
 * account's parent to service, then swaps the page into a refreshing state. The micromarket flag
 * and the sync-error list are cached in fields. The micromarket flag is fetched lazily. The error
 * list is cleared or reloaded depending on the restock's sync state. Cleanup must be called to
 * drop both subscriptions.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MobileXApiModel.Model;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using VendSysMobile.DomainModel;
using Device = Xamarin.Forms.Device;
using Application = Xamarin.Forms.Application;
using Color = Xamarin.Forms.Color;
using Style = Xamarin.Forms.Style;
using Command = Xamarin.Forms.Command;
using MessagingCenter = Xamarin.Forms.MessagingCenter;
using Microsoft.Extensions.DependencyInjection;

namespace Cytatra.VendSysMobileX.Models
{
    public class MachineListItem : ViewModel, IAccountListElement
    {
        #region Fields
        /// <summary>
        /// Almost every display property reads through this field, so the item needs a non-null
        /// restock to avoid NullReferenceException.
        /// </summary>
        private RestockModel _restockModel;
        /// <summary>
        /// Null means "not yet looked up". Once a model lookup succeeds, the result is cached for
        /// the life of the item.
        /// </summary>
        private bool? isMicromarket;
        private System.Collections.Generic.List<SyncError> syncErrors;
        #endregion

        #region Properties
        public RestockModel Restock { get { return _restockModel; } set { _restockModel = value; } }
        public string Location { get { return _restockModel.Location; } }
        public string ModelCategory { get { return _restockModel.Category; } }
        public string Model { get { return _restockModel.Model; } }
        public string AssetNumber { get { return _restockModel.AssetNumber; } }
        public string ServiceAction { get; set; }

        public bool IsServiced
        {
            get
            {
                // A restock counts as serviced exactly when it has an entry date.
                return _restockModel.DateEntered != null;
            }
        }

        public DateTime? DateEntered
        {
            get
            {
                return _restockModel.DateEntered;
            }
        }

        public bool IsMicromarket
        {
            get
            {
                try
                {
                    // If the lookup throws, the cache stays null. The getter then returns false
                    // this time and tries the lookup again on the next read.
                    if (isMicromarket == null)
                    {
                        ModelModel model = App.Locator.DataAccess.GetModelById(_restockModel.ModelId);
                        isMicromarket = model.IsMicromarket;
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, "IsMicromarket", "");
                }
                return isMicromarket != null && isMicromarket.Value;
            }
        }

        public System.Collections.Generic.List<SyncError> SyncErrors
        {
            get
            {
                try
                {
                    //Check for errors only if machine has been serviced and Restock.HasSynced is not true
                    if ((syncErrors == null || syncErrors.Count == 0) && IsServiced && Restock != null && !Restock.HasSynced)
                    {
                        // Errors are loaded only when the cached list is null or empty, and only
                        // for a restock that has an id. Without an id, the getter falls through to
                        // an empty list.
                        if (Restock.RestockId != null)
                            syncErrors = App.Locator.DataAccess.SyncErrorsByRestock((int)Restock.RestockId);
                    }
                    // Clear error if finally synced
                    if (syncErrors != null && syncErrors.Any() && Restock != null && Restock.HasSynced)
                    {
                        if (Restock.RestockId != null)
                        {
                            // The stored error is cleared in the data layer before the local list
                            // is cleared. If that call throws, the list keeps its entries and the
                            // exception goes to HandleException.
                            App.Locator.DataAccess.ClearSyncError(SyncType.Restock, Restock.RestockId.GetValueOrDefault());
                            syncErrors.Clear();
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, "SyncErrors", "");                    
                }
                // When nothing was loaded, a fresh empty list is returned on each read rather than
                // null, so callers can count it directly.
                return syncErrors ?? new System.Collections.Generic.List<SyncError>();
            }
        }

        public bool HasSynced
        {
            get
            {
                // Unlike the cached fields, this reads Restock on every call and so reflects
                // updates made by OnSync.
                return Restock.HasSynced;
            }
        }

        public System.Windows.Input.ICommand ServiceClicked { get; set; }
        // The parent account for the machine list item
        public AccountListItem Account { get; set; }
        #endregion

        #region Construction
        public MachineListItem(RestockModel restockModel, AccountListItem account)
        {
            Utility.SaveMethodName($"MachineListItem: Function: {Utility.GetMethodName()}");
            _restockModel = restockModel;
            Account = account;
            // The command runs OnServiceClicked, which catches its own exceptions, so the async
            // lambda does not surface them to the command.
            ServiceClicked = new Command(async () => await OnServiceClicked());
            // We need to know for which restock a service has been completed so that we can re-color it accordingly.
            MessagingCenter.Subscribe<SyncService, int>(this, "SyncService completed", (sender, arg) =>
            {
                OnSync(arg);
            });
            // When sync replaces a restock's id, the held restock is updated only if it still
            // carries the old id. This keeps later OnSync id matches and error lookups working
            // against the new id.
            MessagingCenter.Subscribe<SyncService, IdMappingModel>(this, "Restock ID Changed", (sender, arg) =>
            {
                try
                {
                    if (arg.OldId == _restockModel.RestockId)
                    {
                        _restockModel.RestockId = arg.NewId;
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex, "MachineListItem Restock ID Changed error: " + ex.ToString(), "");
                }
            });
        }

        /// <summary>
        /// Removes both MessagingCenter subscriptions made in the constructor. After this, the item
        /// no longer reacts to sync completion or id changes.
        /// </summary>
        public void Cleanup()
        {
            Utility.SaveMethodName($"MachineListItem: Function: {Utility.GetMethodName()}");
            MessagingCenter.Unsubscribe<SyncService, int>(this, "SyncService completed");
            MessagingCenter.Unsubscribe<SyncService, IdMappingModel>(this, "Restock ID Changed");
        }
        #endregion

        #region Methods
        private async Task OnServiceClicked()
        {
            try
            {
                Utility.SaveMethodName($"MachineListItem: Function: {Utility.GetMethodName()}");
             
                // The UI changes below run only after the parent's service call finishes without
                // throwing. They are marshalled to the main thread because they touch page
                // controls.
                await Account.Parent.ServiceMachineAsync(this);
                await Device.InvokeOnMainThreadAsync(() =>
                {
                    Account.Page.ButtonListView.IsVisible = false;
                    Account.Page.RefreshListIndicatorLabel.IsVisible = true;
                    Account.Page.ButtonListFrameElement.BorderColor = Color.Transparent;
                });
            }
            catch (Exception ex)
            {
                await DebugInfo.WriteErrorLineAsync("MachineListItem OnServiceClicked error: " + ex.ToString(), false);
            }
        }

        /// <summary>
        /// Tells bindings to re-read the label, display name, style and error list. It then tells
        /// the parent account to refresh its machine list, so the entry's new text and colour are
        /// picked up.
        /// </summary>
        public void RefreshLabel()
        {
            Utility.SaveMethodName($"MachineListItem: Function: {Utility.GetMethodName()}");
            RaisePropertyChanged("SyncErrors");
            RaisePropertyChanged("MachineLabel");
            RaisePropertyChanged("DisplayName");
            RaisePropertyChanged("DisplayStyle");
            Account.RaisePropertyChanged("MachinesViewList");
        }
        #endregion

        #region IAccountListElement implementation
        public string MachineLabel
        {
            get
            {
                // For example, a serviced, unsynced machine with errors, Location "Lobby",
                // category "Snack", asset "1234", ServiceAction "Restock" at 14:05 renders as "✓
                // [SYNC ERRORS] Lobby - Snack (1234)  (Restock at 02:05 PM)". DateEntered.Value is
                // read only when IsServiced is true, so it always has a value there.
                return $"{(IsServiced ? "✓ " : string.Empty)}{(HasSynced ? " [SYNC SUCCESS] " : (SyncErrors != null && SyncErrors.Count > 0) ? "[SYNC ERRORS] " : string.Empty)}{Location} - {ModelCategory} ({AssetNumber}) {(IsServiced ? string.Format(" ({1} at {0:hh:mm tt})", DateEntered.Value, ServiceAction) : string.Empty)}";
            }
        }

        public string DisplayName => MachineLabel;

        public Style DisplayStyle
        {
            get
            {
                // Checks run in this order: serviced with sync errors is Danger, serviced without
                // errors is Yellow, unserviced micromarket is Pink, and anything else is Green. A
                // serviced micromarket therefore never shows Pink.
                if (IsServiced)
                {
                    if (SyncErrors != null && SyncErrors.Count > 0)
                    {
                        return Application.Current.Resources["DangerButton"] as Style;
                    }
                    else
                    {
                        return Application.Current.Resources["YellowButton"] as Style;
                    }
                }
                else if (IsMicromarket)
                {
                    return Application.Current.Resources["PinkButton"] as Style;
                }
                else
                {
                    return Application.Current.Resources["GreenButton"] as Style;
                }
            }
        }
        public System.Windows.Input.ICommand DisplayCommand => ServiceClicked;
        /// <summary>
        /// The sort key joins location, category and asset number with spaces, so entries sort by
        /// location first.
        /// </summary>
        public string DisplaySort => $"{Location} {ModelCategory} {AssetNumber}";
        #endregion

        #region SyncService notifications
        /// <summary>
        /// A machine list item needs refreshing when its restock has been synced
        /// </summary>
        /// <param name="restockId"></param>
        void OnSync(int restockId)
        {
            // The message carries a plain restock id. Nothing happens unless it matches this
            // item's restock id, which the "Restock ID Changed" handler keeps current.
            Utility.SaveMethodName($"MachineListItem: Function: {Utility.GetMethodName()}");
            try
            {
                if (restockId == _restockModel.RestockId)
                {
                    // The restock is reloaded from the data layer by its id, and the reloaded copy
                    // becomes the shared Session.Restock. The sync result is then written to both
                    // the reloaded copy and the restock held here, so HasSynced and MachineLabel
                    // agree.
                    RestockModel updatedRestock = App.Locator.DataAccess.GetRestocksByAssetIdOrRestockId(null, _restockModel.RestockId).SingleOrDefault();
                    if (updatedRestock != null)
                    {
                        syncErrors = null; // So that it will be read again when actually refreshing the label
                        Session.Restock = updatedRestock;
                        bool occurrences = App.Locator.DataAccess.GetRestockSynced(updatedRestock.RestockId.GetValueOrDefault());
                        updatedRestock.HasSynced = occurrences;
                        Restock.HasSynced = occurrences;
                    }
                    // This runs even when the reload returned nothing, so bindings still
                    // re-evaluate against the existing restock.
                    RefreshLabel(); //sets color based on HasSynced and/or errors
                }
            }
            catch (Exception ex)
            {
                HandleException(ex, "OnSync", "");
            }
        }
        #endregion
    }
}
