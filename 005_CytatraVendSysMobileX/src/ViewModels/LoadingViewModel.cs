/*
 * Adds no state or commands of its own to the base view model.
 */
using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class LoadingViewModel : ViewModel
    {
        public LoadingViewModel(IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
        }
    }
}
