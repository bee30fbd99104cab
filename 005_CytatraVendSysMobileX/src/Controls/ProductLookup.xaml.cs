/*
 * Code-behind for a lookup view whose item-tapped handler hides the soft keyboard on iOS, and logs
 * any error from that call instead of letting it escape the handler.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductLookup : ContentView
    {
        public ProductLookup()
        {
            InitializeComponent();
        }
        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The platform name must match "iOS" exactly, case included; on any other platform
                // the handler does nothing.
                if (global::Xamarin.Forms.Device.RuntimePlatform == "iOS")
                {
                    Depends.KeyboardListener.HideSoftKeyboard();
                }
            }
            catch (Exception x)
            {
                Helpers.DebugInfo.WriteErrorLine($"ProductLookup ListView_ItemTapped error: { x}");
            }
        }
    }
}
