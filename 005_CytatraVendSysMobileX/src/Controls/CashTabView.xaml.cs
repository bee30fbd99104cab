/*
 * Code-behind for a cash tab view that clears the bound ServiceMachineViewModel's selected cashbag
 * whenever the cashbag dropdown opens or its numeric entry gains focus. Each handler passes its
 * own name to Utility.SaveMethodName first, then does its work inside a try block whose exceptions
 * are logged through DebugInfo and not rethrown.
 */
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashTabView : ContentView
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public CashTabView()
        {
            // Passes the constructor's name to Utility.SaveMethodName before InitializeComponent
            // builds the XAML-defined controls.
            Utility.SaveMethodName($"CashTabView: Function: {Utility.GetMethodName(".ctor")}");
            InitializeComponent();
        }

        /// <summary>
        /// Called when [Dropdown Opens on cashbag control]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SfComboBox_DropDownOpen(object sender, EventArgs e)
        {
            Utility.SaveMethodName($"CashTabView: Function: {Utility.GetMethodName()}");
            try
            {
                if (BindingContext != null)
                {
                    var viewModel = BindingContext as ServiceMachineViewModel;
                    // Setting SelectedCashbag to null on every open means the view model holds no
                    // selection until the user picks a cashbag again.
                    viewModel.SelectedCashbag = null;
                }
            }
            catch (Exception ex)
            {
                // Logging here and not rethrowing keeps the exception from propagating out of the
                // UI event.
                DebugInfo.WriteErrorLine($"CashTabView SfComboBox_DropDownOpen error: {ex.ToString()}", false);
            }
        }

        /// <summary>
        /// Called when [focused on numeric entries in cashbag]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SfComboBoxNumericKeyboard_Focused(object sender, FocusEventArgs e)
        {
            Utility.SaveMethodName($"CashTabView: Function: {Utility.GetMethodName()}");
            try
            {
                if (BindingContext != null)
                {
                    var viewModel = BindingContext as ServiceMachineViewModel;
                    viewModel.SelectedCashbag = null;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"CashTabView SfComboBoxNumericKeyboard_Focused error: {ex.ToString()}", false);
            }
        }

        private void Editor_Focused(object sender, FocusEventArgs e)
        {

        }
    }
}
