using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PreferencesPage
        : ContentPage, INotifyPropertyChanged
    {
        protected IMessageBoxService _msgBoxService;

        public PreferencesPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            this.BindingContext = this;


            switch (Depends.Preferences.GetInt("MapProvider", 0))
            {
                case 1:
                    this.UseGoogle = true;
                    break;

                case 2:
                    this.UseWaze = true;
                    break;

                case 3:
                    this.UseApple = true;
                    break;

                default:
                    if (Device.RuntimePlatform == Device.iOS)
                        this.UseApple = true;
                    else
                        this.UseGoogle = true;
                    break;
            }
            _msgBoxService = App.Locator.MessageBoxService;

        }

        private bool useGoogle = false;

        public bool UseGoogle
        {
            get { return this.useGoogle; }
            set
            {
                this.useGoogle = value;
                if (value == true)
                {
                    Depends.Preferences.SaveInt("MapProvider", 1); // 1 = google maps
                    this.useWaze = false;
                    this.useApple = false;
                }


                this.OnPropertyChanged("UseApple");
                this.OnPropertyChanged("UseGoogle");
                this.OnPropertyChanged("UseWaze");

            }
        }

        private bool useWaze = false;

        public bool UseWaze
        {
            get { return this.useWaze; }
            set
            {
                this.useWaze = value;
                if (value == true)
                {
                    Depends.Preferences.SaveInt("MapProvider", 2); // 2 = Waze
                    this.useGoogle = false;
                    this.useApple = false;
                }

                this.OnPropertyChanged("UseApple");
                this.OnPropertyChanged("UseGoogle");
                this.OnPropertyChanged("UseWaze");
            }
        }

        private bool useApple = false;

        public bool UseApple
        {
            get { return this.useApple; }
            set
            {
                this.useApple = value;
                if (value == true)
                {
                    Depends.Preferences.SaveInt("MapProvider", 3); // 3 = Apple Maps
                    this.useWaze = false;
                    this.useGoogle = false;
                }
                this.OnPropertyChanged("UseApple");
                this.OnPropertyChanged("UseGoogle");
                this.OnPropertyChanged("UseWaze");
            }
        }

        public bool UseOffLineMode
        {
            get
            {
                return Depends.Preferences.GetBool("UseOffLineMode", false);
            }
            set
            {
                Depends.Preferences.SaveBool("UseOffLineMode", value);
                this.OnPropertyChanged("UseOffLineMode");
            }
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            if (this.UseGoogle)
            {
                await XamEssentials.OpenUri(new Uri("http://maps.google.com/?daddr=49.964390,-125.222140"));
            }
            else if (this.UseApple)
            {
                await XamEssentials.OpenUri(new Uri("http://maps.apple.com/?daddr=49.964390,-125.222140"));
            }
            else
            {
                await XamEssentials.OpenUri(new Uri("waze://?ll=49.964390%20-125.222140&navigate=yes"));
            }
        }

        private bool IsDebug
        {
            get
            {
#if DEBUG 
                return true;
#else
           return false;
#endif
            }
        }

        private async void CloseClicked(object sender, EventArgs e)
        {
            await Navigation.GoToStartPageAsync(true);
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            var viewModel = this.BindingContext as ViewModel;
            if (viewModel != null)
            {
                viewModel.OnSizeChanged(sender as VisualElement);
            }
        }

        private async void AboutOffLineModeImage_Tapped(object sender, EventArgs e)
        {
            Utility.SaveMethodName(string.Format("ViewModel: Function: {0}", Utility.GetMethodName()));
            try
            {
                await _msgBoxService.ShowAsync("Offline Mode", "When using App in Offline mode, updates for inventory transactions, sales transactions, machine service, service calls, and purchase invoices are not synchronized until a final syncing is performed.", MessageBox.Buttons.OK);
            }
            catch (Exception ex)
            {
                await DebugInfo.WriteErrorLineAsync("AboutOffLineModeImage_Tapped error: " + ex.ToString());
            }
        }
    }
}
