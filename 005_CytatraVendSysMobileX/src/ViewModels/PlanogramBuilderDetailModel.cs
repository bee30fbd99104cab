using System.ComponentModel;
using System.Runtime.CompilerServices;
using Cytatra.VendSysMobileX.Controls;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// One lane of the planogram being built for an asset, as a row of the planogram builder.
    /// Product, Price and Enabled are changed while the row is shown, so they notify the view.
    /// </summary>
    public class PlanogramBuilderDetailModel : INotifyPropertyChanged
    {
        private string _product;
        private decimal _price;
        private bool _enabled;

        public event PropertyChangedEventHandler PropertyChanged;

        public int MachineLaneId { get; set; }
        public int AssetId { get; set; }
        public int? ProductId { get; set; }
        public int LaneIndex { get; set; }
        public int Par { get; set; }
        public int Maximum { get; set; }
        public bool IsNewLane { get; set; }
        public bool IsDeletedLane { get; set; }

        /// <summary>
        /// The lane's selection code.
        /// </summary>
        public string Lane { get; set; }

        public string Product
        {
            get => _product;
            set => Set(ref _product, value);
        }

        public decimal Price
        {
            get => _price;
            set => Set(ref _price, value);
        }

        public bool Enabled
        {
            get => _enabled;
            set => Set(ref _enabled, value);
        }

        /// <summary>
        /// The row's capacity entry, set by the page when the row is bound.
        /// </summary>
        public GridNumberEntry CapEntry { get; set; }

        public void FocusMe()
        {
            CapEntry?.Focus();
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
