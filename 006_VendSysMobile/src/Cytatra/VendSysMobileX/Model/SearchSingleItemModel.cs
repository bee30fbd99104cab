/*
 * Selectable search result with an id and description. IsNotSelected mirrors IsSelected so views
 * can bind to either state.
 */
using System.ComponentModel;

namespace Cytatra.VendsysMobileX.Model
{
    public class SearchSingleItemModel : INotifyPropertyChanged
    {
        private bool _IsSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get; set; }

        public string Description { get; set; }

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
                // IsNotSelected is derived, so it needs its own notification each time IsSelected
                // is set.
                RaisePropertyChanged(nameof(IsNotSelected));
            }
        }

        public bool IsNotSelected
        {
            get
            {
                return !IsSelected;
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // Exceptions from handlers are caught and dropped, so the setter cannot fail here, but
            // a throwing handler stops later handlers in the list from running.
            try
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception)
            {
                // Ignore
            }
        }
    }
}
