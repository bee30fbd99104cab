/*
 * Holds one database file as a row of the recovery screen. Setting IsSelected raises change
 * notices for IsSelected and for the derived BackgroundColor, so a bound row repaints when the
 * selection moves.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// One database file on the recovery screen: the current database or an archive. The selected
    /// row is highlighted.
    /// </summary>
    public class DbRecoveryModel : INotifyPropertyChanged
    {
        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public string DbName { get; set; }
        public string DbDetail { get; set; }
        public string DbFileName { get; set; }
        public DateTime? ScheduleDate { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
                // BackgroundColor has no setter of its own, so this notice is the only thing that
                // makes a binding read it again.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BackgroundColor)));
            }
        }

        public Color BackgroundColor => IsSelected ? (Color)Application.Current.Resources["VendSysLight"] : Color.Transparent;
    }
}
