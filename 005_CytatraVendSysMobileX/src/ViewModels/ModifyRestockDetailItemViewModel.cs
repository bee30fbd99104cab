/*
 * Edits one lane of a machine's restock details. The page's product lookup holds the chosen new
 * product, and the view model re-raises its labels and Done state when that lookup changes. Done
 * or Remove writes the change onto the chosen RestockDetailView, marks it modified and pops the
 * page; nothing is saved here. Load and Page must both be set before Done, since the lane comes
 * from Load and the product from the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Changes the product of a machine lane (for this visit or permanently) or removes the lane's
    /// product; the new product is picked in the page's product lookup.
    /// </summary>
    public class ModifyRestockDetailItemViewModel : ViewModel
    {
        private readonly IDataAccess dal;
        private ModifyRestockDetailItemPage page;
        private List<RestockDetailView> details = new List<RestockDetailView>();
        /// <summary>
        /// -1 means no lane is chosen; Detail returns null for any index outside the list.
        /// </summary>
        private int laneIndex = -1;

        public ModifyRestockDetailItemViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"ModifyRestockDetailItemViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            BackButtonClicked = new Command(async () => await Nav.PopAsync());
            // Remove only flags the lane as deleted on the detail.
            RemoveButtonClicked = new Command(async () => await ApplyAsync(d => d.IsDeletedLane = true));
            DoneButtonClicked = new Command(async () => await ApplyAsync(d =>
            {
                // Done takes the product chosen in the page's lookup and stores the
                // permanent-change setting with it.
                d.NewProductId = page.spVm.SelectedProduct.Id;
                d.IsPermanentChange = AllowPermanentChange;
            }));
            ScanButtonClicked = new Command(() => Depends.CustomDialog.ShowTextInputDialog(Strings.ScanBarcode, Strings.ScanBarcode, OnBarcode, () => { }));
        }

        /// <summary>
        /// The page; the view model follows the product picked in its lookup.
        /// </summary>
        public ModifyRestockDetailItemPage Page
        {
            get => page;
            set
            {
                page = value;
                // Any property change in the lookup refreshes the product label and the Done
                // button.
                page.spVm.PropertyChanged += (s, e) =>
                {
                    RaisePropertyChanged(nameof(ProductLabel));
                    RaisePropertyChanged(nameof(DoneButtonEnabled));
                };
            }
        }

        public bool AllowPermanentChange { get; set; }

        /// <summary>
        /// For example, with four details an index of 4 or -1 gives null, which disables Done and
        /// Remove.
        /// </summary>
        public RestockDetailView Detail => laneIndex >= 0 && laneIndex < details.Count ? details[laneIndex] : null;

        #region Labels
        public string PlanogramChangeHeader => "Change Product";
        public string InfoLabel => "Choose the lane's new product.";
        public string LaneLabel => "Lane";
        public string Info2Label => "Product in the lane now:";
        public string OldProductLabel => Detail?.Product;
        public string ProductLabel => page?.spVm.ProductLabel;
        public string RemoveLabel => Strings.RemoveItem;
        public string ScanLabel => Strings.ScanBarcode;
        public string BackLabel => Strings.Back;
        public string DoneLabel => Strings.OK;
        #endregion

        public ICommand BackButtonClicked { get; }
        public ICommand RemoveButtonClicked { get; }
        public ICommand DoneButtonClicked { get; }
        public ICommand ScanButtonClicked { get; }

        /// <summary>
        /// One label per lane in the same order as details, so the picker's index is the LaneIndex.
        /// </summary>
        public List<string> Lanes => details.Select(d => $"{d.LaneCode} {d.Product}").ToList();
        /// <summary>
        /// The lane picker shows only when the machine has more than one lane.
        /// </summary>
        public bool LaneVisible => details.Count > 1;
        public bool RemoveButtonEnabled => Detail != null && !Detail.IsDeletedLane;
        public bool DoneButtonEnabled => Detail != null && page?.spVm.SelectedProduct != null;

        public int LaneIndex
        {
            get => laneIndex;
            set
            {
                laneIndex = value;
                // Changing the lane changes the detail these properties read.
                foreach (var name in new[] { nameof(LaneIndex), nameof(OldProductLabel), nameof(RemoveButtonEnabled), nameof(DoneButtonEnabled) })
                    RaisePropertyChanged(name);
            }
        }

        /// <summary>
        /// Shows the lanes of the row's machine with the row's lane chosen.
        /// </summary>
        public void Load(RestockDetailView row)
        {
            Utility.SaveMethodName($"ModifyRestockDetailItemViewModel: Function: {Utility.GetMethodName()}");
            // The parent's list itself is used, so changes made here show in the parent view
            // model.
            details = row.ParentViewModel.RestockDetails;
            RaisePropertyChanged(nameof(Lanes));
            RaisePropertyChanged(nameof(LaneVisible));
            // A row not found in the list gives -1, leaving Detail null and both actions disabled.
            LaneIndex = details.IndexOf(row);
        }

        private async Task ApplyAsync(Action<RestockDetailView> change)
        {
            Utility.SaveMethodName($"ModifyRestockDetailItemViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The change is applied, then marked modified; the page pops only if both succeed.
                change(Detail);
                Detail.IsModified = true;
                await Nav.PopAsync();
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex, nameof(ApplyAsync));
            }
        }

        /// <summary>
        /// Picks the product with the barcode in the lookup.
        /// </summary>
        private void OnBarcode(string barcode)
        {
            var productBarcode = dal.GetProductBarcode(barcode);
            // Only products in the lookup's filtered list can be chosen, so a barcode for a
            // product filtered out is reported as not found.
            var product = productBarcode == null ? null : page.spVm.FilteredProducts.FirstOrDefault(p => p.Id == productBarcode.ProductId);
            if (product == null)
                Device.BeginInvokeOnMainThread(async () => await ShowOkMessageAsync(Strings.Error, Strings.ProductNotFound));
            else
                page.spVm.SelectedProduct = product;
        }
    }
}
