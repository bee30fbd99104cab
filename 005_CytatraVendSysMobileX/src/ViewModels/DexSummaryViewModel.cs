/*
 * Builds the list shown after a DEX read by matching each vend meter of Session.DexSummary's audit
 * to a lane of its restock. Vends are computed from the lane's last DEX meter, and a
 * DexValidationModel is collected for each warning. The constructor does all of this once and
 * writes ValidationFailed back into the shared summary, which the label and colour properties
 * read. OK then completes the summary's CompletionTask with that outcome and the collected
 * validations before popping the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendsysMobileX.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// Summary of a DEX read (Session.DexSummary): each selection of the audit beside its lane on
    /// the restock, with the last and current meters. A selection that is not on the planogram, or
    /// whose meter is below the last one, gets a warning and fails the validation. OK completes the
    /// summary's task with (passed, warnings) and closes the page.
    /// </summary>
    public class DexSummaryViewModel : ViewModel
    {
        /// <summary>
        /// Read once when the view model is built; a DexSummary set on Session later is not picked
        /// up by this instance.
        /// </summary>
        private readonly DexSummary summary = Session.DexSummary;
        private readonly List<DexValidationModel> validations = new List<DexValidationModel>();

        public string SelectionLabel => "Selection";
        public string ProductLabel => "Product";
        public string PriceLabel => "Price";
        public string LastMeterLabel => "Last";
        public string CurrentMeterLabel => "Current";
        public string VendsLabel => "Vends";
        public string OkLabel => Strings.OK;

        private bool ValidationFailed => summary?.ValidationFailed == true;
        public string DexValidationLabel => ValidationFailed ? "DEX validation failed" : "DEX validation passed";
        public Color DexValidationTextColor => ValidationFailed ? Color.Red : Color.Green;
        public Color DexValidationLabelHeadBorderColor => DexValidationTextColor;

        public List<DexSummaryListItem> Selections { get; } = new List<DexSummaryListItem>();

        public ICommand OkButtonClicked { get; }

        public DexSummaryViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"DexSummaryViewModel: Function: {Utility.GetMethodName()}");
            OkButtonClicked = new Command(async () => await OnOkButtonClicked());
            try
            {
                // Without an audit the list stays empty, no validations are collected and
                // ValidationFailed is left as the summary already had it.
                if (summary?.Audit == null)
                    return;

                var restock = summary.Restock;
                var lanes = dal.GetRestockDetails(restock.AssetId, restock.RestockId, false, false, false, false, false, false);

                foreach (var meter in summary.Audit.VendMeters.Values.OrderBy(m => m.Selection))
                {
                    // A meter matches a lane by its Code or, when the lane has one, its DEXCode;
                    // with several matches the first lane returned wins.
                    var lane = lanes.FirstOrDefault(l => l.Code == meter.Selection || l.DEXCode != null && l.DEXCode == meter.Selection);
                    // Vends is a lifted difference: current 1050 against last 1000 gives 50, while
                    // a missing lane or last meter makes it null.
                    var item = new DexSummaryListItem
                    {
                        Selection = meter.Selection,
                        Product = lane?.Product,
                        Price = meter.Price,
                        LastMeter = lane?.LastDEXMeter,
                        CurrentMeter = meter.VendMeter,
                        Vends = meter.VendMeter - lane?.LastDEXMeter,
                        Warnings = new List<string>()
                    };
                    // A null Vends compares false with zero, so a lane with no last meter gets no
                    // warning; current 990 against last 1000 gives -10 and a warning.
                    if (lane == null)
                        item.Warnings.Add("Selection is not on the planogram");
                    else if (item.Vends < 0)
                        item.Warnings.Add($"Meter {item.CurrentMeter} is below the last meter {item.LastMeter}");

                    // Each warning becomes an error-type validation for the selection, with a
                    // missing RestockId stored as 0.
                    validations.AddRange(item.Warnings.Select(w => new DexValidationModel
                    {
                        LaneCode = meter.Selection,
                        ValidationMessage = w,
                        RestockId = restock.RestockId ?? 0,
                        MessageType = (int)DexValidationMessageType.Errors
                    }));
                    Selections.Add(item);
                }
                // A single warning on any selection fails the whole read.
                summary.ValidationFailed = validations.Count > 0;
            }
            catch (Exception ex)
            {
                HandleException(ex, "DexSummaryViewModel");
            }
        }

        private async Task OnOkButtonClicked()
        {
            Utility.SaveMethodName($"DexSummaryViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // TrySetResult does nothing if the task was already completed, and the result is
                // set before the pop so the waiting caller has it even if navigation then fails.
                summary?.CompletionTask?.TrySetResult(Tuple.Create(!ValidationFailed, validations));
                await Nav.PopAsync(true);
            }
            catch (Exception ex)
            {
                HandleException(ex, nameof(OnOkButtonClicked));
            }
        }
    }
}
