using System;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// One lane of the products grid. Tapping or focusing the row selects it; double taps on the
    /// product, price, par or change image ask the service screen to change them.
    /// </summary>
    public partial class GridProductViewCell
    {
        private GridProductViewCell ProductRow;
        private Grid ProductRow1;
        private GridNumberEntry FillEntry;
        private GridNumberEntry WasteEntry;
        private GridNumberEntry EndQtyEntry;
        private GridNumberEntry NextFillEntry;
        private GridNumberEntry QtyOutEntry;
        private GridNumberEntry EndPercentEntry;
        private GridNumberEntry WastePercentEntry;
        private Label StartQtyEntry;
        private GridNumberEntry PreFillEntry;
        private RestockDetailView detailRow;

        public GridProductViewCell()
        {
            InitializeComponent();
            BindingContextChanged += (s, e) =>
            {
                detailRow = BindingContext as RestockDetailView;
                if (detailRow != null)
                    detailRow.myView = this;
            };
        }

        #region ISelectable
        VisualElement ISelectable.Element => ProductRow1;
        public Color SelectedColor => Color.LightGray;
        public Color DeselectedColor => Color.White;
        public bool IsSelected { get; set; }

        /// <summary>
        /// Makes this lane the one selected lane of the grid.
        /// </summary>
        public void Select(object sender)
        {
            if (detailRow?.ParentViewModel?.RestockDetails == null || detailRow.IsSelected)
                return;
            detailRow.ParentViewModel.RestockDetails.ForEach(d => d.IsSelected = false);
            detailRow.IsSelected = true;
            detailRow.ParentViewModel.GridProductTabView.SelectedItem = detailRow;
        }

        public void Deselect() { }
        #endregion

        #region IFocusable
        /// <summary>
        /// Focuses the entry registered under focusName once the row has been drawn.
        /// </summary>
        public void FocusMe(string focusName)
        {
            Task.Run(async () =>
            {
                await Task.Delay(300);
                Device.BeginInvokeOnMainThread(() => this.FindByName<VisualElement>(focusName)?.Focus());
            });
        }

        public void UnFocus() { }
        #endregion

        private void Entry_Focused(object sender, FocusEventArgs e) => Select(sender);

        private void Label_Tapped(object sender, EventArgs e) => Select(sender);

        /// <summary>
        /// An entry left empty counts as nothing filled, wasted or counted.
        /// </summary>
        private void GridNumberEntry_EmptyEntry(object sender, EventArgs e) => ((Entry)sender).Text = "0";

        private async void OnProductDoubleTapped(object sender, EventArgs e)
        {
            if (detailRow != null)
                await detailRow.ParentViewModel.ChangeProductAsync(detailRow);
        }

        private void OnChangeIndexDoubleTapped(object sender, EventArgs e) => OnProductDoubleTapped(sender, e);

        private void OnPriceDoubleTapped(object sender, EventArgs e) => detailRow?.ParentViewModel.PriceDoubleTapped.Execute(detailRow);

        private void OnParDoubleTapped(object sender, EventArgs e) => detailRow?.ParentViewModel.ParDoubleTapped.Execute(detailRow);

        private void FillEntry_Unfocused(object sender, FocusEventArgs e) => Entry_Unfocused(sender, e);

        private void Entry_Unfocused(object sender, FocusEventArgs e)
        {
            if (detailRow != null)
                detailRow.IsModified = true;
        }

        /// <summary>
        /// A counted end quantity or pre-fill count marks the lane as counted.
        /// </summary>
        private void CountedQtyEntry_Unfocused(object sender, FocusEventArgs e)
        {
            if (detailRow == null)
                return;
            detailRow.IsModified = true;
            if (sender == PreFillEntry)
                detailRow.PreFillCountModified = true;
            else
                detailRow.IsEndModified = true;
            detailRow.RaisePropertyChanged(nameof(detailRow.EndQtyColor));
        }
    }
}
