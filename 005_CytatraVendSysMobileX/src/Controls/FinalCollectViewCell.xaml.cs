/*
 * Each restock row cell links its bound RestockDetailView to itself and that row's parent view
 * model, moves keyboard focus between its entries, and marks one row as selected. When the binding
 * context arrives, the cell caches the row and its ParentViewModel and stores itself on the row.
 * Completing a numeric box records which box finished and hands the row to the parent model's
 * OnFocusNextCell. Focusing an entry or tapping a label finds the owning row through the visual
 * tree, clears every row's flag and selects that row in the list.
 */
using System;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinalCollectViewCell : ExtendedViewCell, IFocusable, ISelectable
    {
        #region Variables

        private RestockDetailView detailRow;
        private ViewModels.ServiceMachineViewModel parentModel;

        #endregion

        #region Select Interface

        public VisualElement Element => ProductRow1;
        public Color SelectedColor => Color.LightGray;
        public Color DeselectedColor => Color.White;
        public bool IsSelected { get; set; }

        #endregion

        public FinalCollectViewCell()
        {
            InitializeComponent();
            BindingContextChanged += ViewBindingContextChanged;
        }

        protected void ViewBindingContextChanged(object sender, EventArgs e)
        {
            try
            {
                if (BindingContext != null)
                {
                    // A context of any other type gives null here, so the next line throws; the
                    // catch logs it and the earlier fields stay.
                    detailRow = BindingContext as RestockDetailView;
                    parentModel = detailRow.ParentViewModel;
                    // Storing the cell on the row lets code that holds only the row reach this
                    // view.
                    detailRow.myView = this;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"FinalCollectViewCell ViewBindingContextChanged error: {ex}");
            }
        }

        private void SfNumericTextBox_Completed(object sender, EventArgs e)
        {
            try
            {
                if (sender is SfNumericTextBoxPlus focuser)
                {
                    // FocusName names the box that finished; FocusMe later matches it against
                    // nameof(FillEntry) or nameof(WasteEntry).
                    var focusName = focuser.FocusName;
                    // Both fields stay null until a binding context has been set, and until then
                    // completing a box does nothing.
                    if (detailRow != null && parentModel != null)
                    {
                        detailRow.FocusCompareString = focusName;
                        parentModel.OnFocusNextCell(detailRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"FinalCollectViewCell SfNumericTextBox_Completed error: {ex}");
            }
        }

        public override void FocusMe(string focusName)
        {
            // The 300 ms wait runs off the UI thread so it does not block, while Focus itself is
            // dispatched back to the main thread.
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {

                    await System.Threading.Tasks.Task.Delay(300);
                    Device.BeginInvokeOnMainThread(() =>
                    {

                        // An unknown name or a null entry matches no case, so nothing gets focus.
                        switch (focusName)
                        {
                            case nameof(FillEntry) when FillEntry != null:
                                FillEntry.Focus();
                                break;

                            case nameof(WasteEntry) when WasteEntry != null:
                                WasteEntry.Focus();
                                break;

                        }

                    });
                }
                catch (Exception ex)
                {
                    // Only failures of the delay or the dispatch call reach this block, because
                    // the queued main-thread lambda runs outside this try.
                    await DebugInfo.WriteErrorLineAsync($"FocusMe error: {ex}");
                }
            });
        }

        public override void UnFocus() { }

        /// <summary>
        /// Because this is static, every cell shares it, and it holds the ViewId of the row last
        /// selected by any cell.
        /// </summary>
        static string SelectedElementId { get; set; }

        public void Select(object sender)
        {
            try
            {
                // This local shadows the field: the row comes from the sender's tagged ancestor,
                // not from this cell's own binding.
                var detailRow = GetSelectedElementItem(sender as Element);
                if (detailRow != null && detailRow.ParentViewModel.RestockDetails != null)
                {
                    // Selecting the same row again returns early, so repeated focus events leave
                    // the flags and the list selection alone.
                    if (SelectedElementId == detailRow.ViewId) { return; }

                    foreach (var detail in detailRow.ParentViewModel.RestockDetails)
                    {
                        detail.IsSelected = false;
                    }

                    detailRow.IsSelected = true;
                    SelectedElementId = detailRow.ViewId;
                    detailRow.ParentViewModel.GridProductTabView.ListView.SelectedItem = detailRow;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"GridProductViewCell Select error: {ex}");
            }
        }

        public void Deselect() { }
        
        private void Entry_Focused(object sender, FocusEventArgs e)
        {
            Select(sender);
        }

        private void Label_Tapped(object sender, EventArgs e)
        {
            Select(sender);
        }

        private RestockDetailView GetSelectedElementItem(Element element)
        {
            Element current = element;
            string rowGridName = "";
            RestockDetailView row = null;
            // The loop climbs at most 101 Parent links, from i = 0 to 100, and stops at the first
            // AutomationId that starts with "RestockDetail_".
            for (int i = 0; current != null && i <= 100; current = current.Parent, i++)
            {
                if (current.AutomationId != null && current.AutomationId.StartsWith("RestockDetail_"))
                {
                    rowGridName = current.AutomationId;
                    break;
                }
            }
            // Without a tagged ancestor, rowGridName stays empty, null is returned and Select does
            // nothing.
            if (rowGridName.StartsWith("RestockDetail_") && current != null && current.BindingContext != null && current.BindingContext is RestockDetailView)
            {
                row = current.BindingContext as RestockDetailView;
            }
            return row;
        }
    }
}
