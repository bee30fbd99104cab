using System.ComponentModel;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.ViewModels;
using SQLite;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// One lane of a restock as a grid row: the stored detail plus the text, colours and focus
    /// names the row cells bind to.
    /// </summary>
    public class RestockDetailView : RestockDetailModel, INotifyPropertyChanged
    {
        private bool isSelected;
        private bool isItemViewVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        [Ignore]
        public ServiceMachineViewModel ParentViewModel { get; set; }

        /// <summary>
        /// The cell that shows this row now, so focus can be moved into it.
        /// </summary>
        [Ignore]
        public IFocusable myView { get; set; }

        /// <summary>
        /// Focus name of the entry last completed in this row.
        /// </summary>
        [Ignore]
        public string FocusCompareString { get; set; }

        [Ignore]
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
                RaisePropertyChanged(nameof(SelectedBackgroundColor));
            }
        }

        [Ignore]
        public bool IsItemViewVisible
        {
            get => isItemViewVisible;
            set
            {
                isItemViewVisible = value;
                RaisePropertyChanged(nameof(IsItemViewVisible));
            }
        }

        public Color SelectedBackgroundColor => IsSelected ? Color.LightGray : Color.White;
        public string ViewId => $"RestockDetail_{LaneIndex}_{ProductIndex}";
        public string ChangeImage => "replace2.png";
        public string SortString => ParentViewModel != null && ParentViewModel.SortB ? SortB : SortA;
        public double NumberColumnWidth => Device.Idiom == TargetIdiom.Phone ? 50 : 70;
        public int FillsWasteEndQtyMaxLength => 9999;
        public int PctFullMax => 100;

        [Ignore]
        public string QtyInString { get => QtyIn?.ToString(); set { QtyIn = ToNumber(value); RaisePropertyChanged(nameof(QtyInColor)); } }
        [Ignore]
        public string WasteString { get => Waste?.ToString(); set => Waste = ToNumber(value); }
        [Ignore]
        public string EndQtyString { get => EndQty?.ToString(); set => EndQty = ToNumber(value); }

        /// <summary>
        /// A negative fill takes product out of the machine and shows red.
        /// </summary>
        public Color QtyInColor => QtyIn < 0 ? Color.Red : Color.Black;
        public Color WasteColor => Color.Red;
        public Color QtyInBorderColor => QtyInColor;
        public Color WasteBorderColor => WasteColor;
        public Color EndQtyColor => IsEndModified ? Color.Blue : Color.Black;
        public Color PctFullColor => Color.Black;
        public Color WasteFullColor => Color.Red;

        public string FillEntryName => "FillEntry";
        public string WasteEntryName => "WasteEntry";
        public string EndQtyEntryName => "EndQtyEntry";
        public string NextFillEntryName => "NextFillEntry";
        public string QtyOutEntryName => "QtyOutEntry";
        public string EndPercentEntryName => "EndPercentEntry";
        public string WastePercentEntryName => "WastePercentEntry";
        public string PreFillEntryName => "PreFillEntry";

        /// <summary>
        /// Return on an entry moves the focus to the same entry of the next row.
        /// </summary>
        public ICommand DoneButtonCommand => new Command<string>(focusName =>
        {
            FocusCompareString = focusName;
            ParentViewModel?.OnFocusNextCell(this);
        });

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static int? ToNumber(string text)
        {
            return int.TryParse(text, out int number) ? number : (int?)null;
        }
    }
}
