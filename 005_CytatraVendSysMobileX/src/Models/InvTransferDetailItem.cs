/*
 * Holds one bindable line of an inventory transfer: product, package, lot, temperatures and
 * quantities. Its change notifications drive two colours. Only ProductPackageId, Package, Qty,
 * QtyColor, IsFocused and IsSelected raise property-changed events. The other properties are plain
 * auto-properties, and views bound to them will not see later changes. QtyColor compares the
 * picked quantity with the ordered quantity. IsSelected controls the row background, and IsFocused
 * fulfils the ISimpleFocusable contract.
 */
using MobileXApiModel;
using Cytatra.VendsysMobileX.Model;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    public class InvTransferDetailItem : ViewModelBase, MobileXApiModel.Interfaces.ISimpleFocusable
    {
        #region
        /// <summary>
        /// This backing colour is returned as-is whenever OrderQty is null. It starts red and
        /// changes only through the setter or a recomputation in the getter.
        /// </summary>
        private Color qtyColor = Color.Red;
        private int? _productPackageId;
        private string _package;
        private int _qty;
        #endregion

        #region Properties
        public int Id { get; set; }
        public int ProductId { get; set; }

        public int? Recipe_ProductId { get; set; }
        public string SelLot { get; set; }
        public string SelTemperature { get; set; }
        public string SelProductionLine { get; set; }

        public string Product { get; set; }

        public int? ProductPackageId
        {
            get
            {
                return _productPackageId;
            }

            set
            {
                _productPackageId = value;
                RaisePropertyChanged("ProductPackageId");
            }
        }

        public string Package
        {
            get
            {
                return _package;
            }

            set
            {
                _package = value;
                RaisePropertyChanged("Package");
            }
        }

        public int Qty
        {
            get
            {
                return _qty;
            }

            set
            {
                // QtyColor is also notified here, because its value depends on Qty. Without that
                // second notification, the colour would stay stale after a quantity edit.
                _qty = value;
                RaisePropertyChanged("Qty");
                RaisePropertyChanged("QtyColor");
            }
        }

        public string ProductLot { get; set; }
        public decimal? ProductTemp { get; set; }
        public decimal? ProductReceivedTemp { get; set; }

        public decimal? ProductInterimTemp { get; set; }
        public int? FoodProductinoLIneId { get; set; }

        public int? OrderQty { get; set; }
        public int? FoodProductionLineId { get; set; }
        public int CategoryId { get; set; }
        public string ProductCode { get; set; }
        public int? WarehouseSection { get; set; }
        public string WarehouseLocation { get; set; }
        private bool _IsFocused;
        private bool _IsSelected;

        public Color QtyColor
        {
            get
            {
                // When OrderQty has a value, the colour is recomputed and overwrites anything
                // assigned through the setter. For example, OrderQty 5 with Qty 5 gives Green, and
                // Qty 4 gives Red. When OrderQty is null, the last stored colour is kept.
                if (OrderQty != null)
                {
                    if (OrderQty.Value == Qty)
                    {
                        qtyColor = Color.Green;
                    }
                    else
                    {
                        qtyColor = Color.Red;
                    }
                }

                return qtyColor;
            }

            set
            {
                qtyColor = value;
                RaisePropertyChanged("QtyColor");
            }
        }
        public string MobileDeviceRecordId { get; set; }

        public string RelatedMobileDeviceRecordId { get; set; }

        public bool IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                _IsFocused = value;
                RaisePropertyChanged("IsFocused");
            }
        }

        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            // BackgroundColor has no setter of its own, so this is the only place its change gets
            // announced.
            set
            {
                _IsSelected = value;
                RaisePropertyChanged("IsSelected");
                RaisePropertyChanged("BackgroundColor");
            }
        }

        /// <summary>
        /// A selected row is light gray and an unselected row is white.
        /// </summary>
        public Color BackgroundColor => IsSelected ? Color.LightGray : Color.White;
        #endregion
    }
}
