/*
 * Code-behind for a full-screen page: it lays content inside the iOS safe area, hides the
 * navigation bar, ignores the back button, and passes size changes to its view model.
 */
using Syncfusion.SfImageEditor.XForms;
using System;
using System.Runtime.CompilerServices;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.ViewModels;
using System.Xml.Serialization;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FoodOrderChooseAccount : ContentPage
        {
            public FoodOrderChooseAccount()
            {
                InitializeComponent();
                // Keeps content clear of the iOS status bar and screen edges.
                this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
                NavigationPage.SetHasNavigationBar(this, false);
            }

            protected override bool OnBackButtonPressed()
            {
                // Returning true marks the back press as handled, so the system back button does
                // not leave this page.
                return true;
            }

            private void ContentPage_SizeChanged(object sender, System.EventArgs e)
            {
                // When BindingContext is unset or not a ViewModel, the cast yields null and the
                // size change is not forwarded.
                ViewModel viewModel = BindingContext as ViewModel;
                if(viewModel!=null)
                viewModel.OnSizeChanged(sender as VisualElement);
            }
        }
    }
