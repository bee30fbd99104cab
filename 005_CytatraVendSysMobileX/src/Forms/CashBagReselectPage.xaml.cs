using System;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashBagReselectPage : ContentPage
    {
        public CashBagReselectPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On dropdown open, need to wipe what they've entered to show all bags
        /// </summary>
        private void SfComboBox_DropDownOpen(object sender, System.EventArgs e)
        {
            try
            {
                // Setting SelectedCashbag to null flows back through the two-way SelectedItem
                // binding and empties the typed text, so the StartsWith filter lists every bag.
                // Skipped while BindingContext is unset.
                if (this.BindingContext != null)
                {
                    (this.BindingContext as CashBagReselectViewModel).SelectedCashbag = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, never rethrown, so a failure leaves the current choice
                // in place.
                DebugInfo.WriteErrorLine($"CashBagReselectPage SfComboBox_DropDownOpen error: {ex.Message}", false);
            }
        }

        /// <summary>
        /// On focus of combobox that has enabled the numberic keyboard, need to wipe what they've entered to show all bags
        /// </summary>
        private void SfComboBoxNumericKeyboard_Focused(object sender, FocusEventArgs e)
        {
            try
            {
                // Focus also shows suggestions, so the choice is cleared here too.
                if (this.BindingContext != null)
                {
                    (this.BindingContext as CashBagReselectViewModel).SelectedCashbag = null;
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine($"CashBagReselectPage SfComboBoxNumericKeyboard_Focused error: {ex.Message}", false);
            }
        }
    }
}
