/*
 * SQLite row for an account's standard order quantity and par of one product package, also used as
 * a bindable list item. Changing StandardOrderQty or Par to a different value sets IsDirty, which
 * fires IsDirtyChanged. ToSyncAccountStandardOrderPar converts the row into the sync object.
 * IsSelected drives BackgroundColor for the list.
 */
using System;
using MobileXApiModel.Interfaces;
using MobileXApiModel.Model;
using Xamarin.Forms;
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    [Table(nameof(AccountStandardOrderParModel))]
    public class AccountStandardOrderParModel : ViewModelBase, ISimpleFocusable
    {
        /// <summary>
        /// Invoked from the IsDirty setter with null event args on every assignment, whether or not
        /// the value changed.
        /// </summary>
        public EventHandler IsDirtyChanged;

        private int standardOrderQty;
        private int par;
        private bool isDirty;

        private bool _IsFocused;
        private bool _IsSelected;

        [PrimaryKey,AutoIncrement]
        public int PKey { get; set; }

        public int AccountId { get; set; }
        public int LocationId { get; set; }
        public int ProductId { get; set; }
        public int ProductPackageId { get; set; }
        /// <summary>
        /// Only a different value marks the row dirty; assigning the current value leaves IsDirty
        /// alone and raises nothing.
        /// </summary>
        public int StandardOrderQty { get { return standardOrderQty; }  set { if (standardOrderQty != value) { standardOrderQty = value;  IsDirty = true; } } }
        public int Par { get { return par; } set { if (par != value) { par = value; IsDirty = true;  } } }
        public decimal Price { get; set; }
        public string Product { get; set; }

        public string PackageDescription { get; set; }
        public int Units { get; set; }

        public SyncAccountStandardOrderPar ToSyncAccountStandardOrderPar()
        {
            // Zero ids become null in the sync object, e.g. LocationId 0 is sent as null while 12
            // stays 12, and the same holds for ProductPackageId; AccountId and ProductId pass
            // through unchanged.
            return new SyncAccountStandardOrderPar()
            {
                AccountId = AccountId,
                LocationId = LocationId != 0 ? (int?)LocationId : null,
                Price = Price,
                Par = Par,
                ProductId = ProductId,
                StandardOrderQty = StandardOrderQty,
                ProductPackageId = ProductPackageId != 0 ? (int?)ProductPackageId : null
            };
        }

        /// <summary>
        /// Every set raises IsDirtyChanged, even when the flag already held that value, so a
        /// handler that assigns IsDirty triggers the event again.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return isDirty;
            }

            set
            {
                isDirty = value;
                // raise event
                IsDirtyChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// For observe purposes only
        /// </summary>
        [Ignore]
        public bool IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                _IsFocused = value;
                RaisePropertyChanged(nameof(IsFocused));
            }
        }

        [Ignore]
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                _IsSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
                // BackgroundColor is derived from IsSelected, so its change must be announced here
                // too, or bound views keep the old colour.
                RaisePropertyChanged(nameof(BackgroundColor));
            }
        }

        [Ignore]
        public Color BackgroundColor
        {
            get
            {
                // Selected rows show LightGray and all others White.
                if (IsSelected)
                {
                    return Color.LightGray;
                }
                else
                {
                    return Color.White;
                }
            }
        }
    }
}
