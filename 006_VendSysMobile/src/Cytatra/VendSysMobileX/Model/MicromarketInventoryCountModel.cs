/*
 * SQLite row holding a counted quantity of one product at an asset. Setting Quantity stamps
 * CountDateTime with local time and raises PropertyChanged. DidSync is a plain stored flag.
 * IsFocused is excluded from the table and only notifies bound views.
 */
using System;
using System.ComponentModel;
using MobileXApiModel.Interfaces;
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    public class MicromarketInventoryCountModel : INotifyPropertyChanged, ISimpleFocusable
    {
        private int qty;

        public event PropertyChangedEventHandler PropertyChanged;

        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }

        public int AssetId { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public DateTime CountDateTime { get; set; }

        public int Quantity
        {
            set
            {
                // Every assignment, even of the same value, overwrites CountDateTime with
                // DateTime.Now in local time.
                qty = value;
                CountDateTime = DateTime.Now;
                // Only Quantity is announced; views bound to CountDateTime are not told that it
                // changed.
                OnPropertyChanged("Quantity");
            }

            get
            {
                return qty;
            }
        }

        public string sortA { get; set; }
        public string sortB { get; set; }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool DidSync { get; set; }

        /// <summary>
        /// Backing for IsFocused; [Ignore] on the property keeps it out of the table.
        /// </summary>
        private bool _IsFocused;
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
                OnPropertyChanged(nameof(IsFocused));
            }
        }
    }
}
