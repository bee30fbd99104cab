using CommunityToolkit.Mvvm.Messaging;
using Cytatra.VendSysMobile.Code;
using Cytatra.MobileX.View.Interfaces;
using Cytatra.VendSysMobileX.Controls;
using System;
using Cytatra.MobileX.View.Messaging;
using Cytatra.MobileXApiModel.Interface.DTO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceMachinePage : ContentPage
    {
        /// <summary>
        /// Not bound from the XAML; the page's bindings resolve against its BindingContext, which
        /// this class never sets.
        /// </summary>
        public string message { get; set; }

        public ServiceMachinePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to SizeChanged in the XAML, so removing it breaks XAML compilation; it currently
        /// does nothing.
        /// </summary>
        private void ContentPage_SizeChanged(object sender, System.EventArgs e)
        {
        }
    }
}
