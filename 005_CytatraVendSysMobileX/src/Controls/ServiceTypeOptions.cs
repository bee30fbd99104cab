using Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// One choice of a single-item selector list, shown with a selected or a not-selected
    /// button.
    /// </summary>
    public class ServiceTypeOptions : ViewModelBase
    {
        private bool isSelected;

        public string Description { get; set; }

        /// <summary>
        /// Cleared by a selector button as it changes the choice.
        /// </summary>
        public bool CanClick { get; set; } = true;

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                RaisePropertyChanged(nameof(IsSelected));
                RaisePropertyChanged(nameof(IsNotSelected));
            }
        }

        public bool IsNotSelected => !IsSelected;
    }
}
