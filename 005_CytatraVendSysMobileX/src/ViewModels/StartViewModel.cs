/*
 * Backs the start page: each command builds its page only when tapped and pushes it through
 * Nav.PushFromStartPageAsync, and any failure goes to HandleException. The two login commands
 * share one login page and differ only in which of its two login flags they set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The start page's commands: each opens a page, which comes back here when it is done.
    /// </summary>
    public class StartViewModel : ViewModel
    {
        public StartViewModel(IMessageBoxService msgBoxService)
            : base(msgBoxService)
        {
        }

        public string Version => string.Format(Strings.Version, Depends.AppInfo.Version);

        /// <summary>
        /// The getter builds a new Command on every read, so each binding gets its own instance.
        /// </summary>
        public ICommand DriverLoginClicked => new Command(async () => await OpenLoginAsync(driverLogin: true));

        public ICommand VendSysLoginClicked => new Command(async () => await OpenLoginAsync(driverLogin: false));

        public ICommand PreferencesClicked => new Command(async () => await OpenAsync(() => new PreferencesPage()));

        public ICommand RecoverDatabaseClicked => new Command(async () => await OpenAsync(() => App.Locator.RecoverDatabasePage));

        public ICommand BarcodeTestClicked => new Command(async () => await OpenAsync(() => App.Locator.BarcodeTestView));

        public ICommand DexTestClicked => new Command(async () => await OpenAsync(() => App.Locator.DexTestView));

        private Task OpenLoginAsync(bool driverLogin)
        {
            return OpenAsync(() =>
            {
                var page = App.Locator.LoginView;
                // The cast expects the Locator's login page to be bound to a LoginViewModel, and
                // the flags are set before the push so the page opens in the chosen mode.
                var viewModel = (LoginViewModel)page.BindingContext;
                viewModel.DoDriverLogin = driverLogin;
                viewModel.DoVendSysLogin = !driverLogin;
                return page;
            });
        }

        private async Task OpenAsync(Func<Page> page)
        {
            Utility.SaveMethodName($"StartViewModel: Function: {Utility.GetMethodName()}");

            try
            {
                // The page factory runs inside the try, so an error while building the page is
                // handled like a navigation error.
                await Nav.PushFromStartPageAsync(page(), true);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
