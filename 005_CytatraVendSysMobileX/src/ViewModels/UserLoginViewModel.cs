/*
 * Gives the user login screen the base view model's helpers and keeps the IWebClient it is given.
 */
using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.ViewModels
{
    public class UserLoginViewModel : ViewModel
    {
        private readonly IWebClient webClient;

        public UserLoginViewModel(IMessageBoxService msgBoxService, IWebClient webClient)
            : base(msgBoxService)
        {
            this.webClient = webClient;
        }
    }
}
