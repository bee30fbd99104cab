/*
 * Copies the editor's text into the bound view model's cashless tampering notes when the editor
 * loses focus, and logs failures instead of throwing.
 */
using System;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashlessTamperTabView : ContentView
    {
        public CashlessTamperTabView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The notes update only when focus leaves the editor, not on each keystroke.
        /// </summary>
        void Editor_Unfocused(object sender, FocusEventArgs e)
        {
            try
            {
                // If the sender is not an Editor, or the binding context is not a
                // ServiceMachineViewModel, a null reference results and the catch below logs it.
                Editor editor = sender as Editor;
                (BindingContext as ServiceMachineViewModel).CashlessDeviceTemperingNotes = editor.Text;
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("CashlessTamperTabView Editor_Unfocused error: " + ex.ToString());
            }
        }


    }
}
