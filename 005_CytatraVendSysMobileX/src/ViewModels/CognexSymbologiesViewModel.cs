/*
 * Exposes each symbology as a bool property with no backing field. Every getter and setter calls
 * Get or Set, and their CallerMemberName parameter makes the property's own name the preference
 * key. So each read goes to Depends.Preferences, and each write is stored at once and announced to
 * bindings. The Done command only pops the page; nothing is committed there.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The barcode symbologies the Cognex camera reader decodes. Each choice is kept in the
    /// preferences under the symbology's name, which the platform reads when the reader connects;
    /// C128, C39, Micropdf417, Pdf417 and UpcEan are on until changed.
    /// </summary>
    public class CognexSymbologiesViewModel : ViewModel
    {
        public ICommand DoneButtonClicked { get; }

        public CognexSymbologiesViewModel()
        {
            Utility.SaveMethodName($"CognexSymbologiesViewModel: Function: {Utility.GetMethodName()}");
            // Choices are already saved by each setter, so Done only leaves the page; a navigation
            // failure goes to HandleException instead of escaping the async lambda.
            DoneButtonClicked = new Command(async () =>
            {
                try
                {
                    await Nav.PopAsync(true);
                }
                catch (Exception ex)
                {
                    HandleException(ex, nameof(DoneButtonClicked));
                }
            });
        }

        /// <summary>
        /// Renaming any of these properties changes its preference key, so a choice stored under
        /// the old name would no longer be read and the default would come back.
        /// </summary>
        public bool Azteccode { get => Get(); set => Set(value); }
        public bool C11 { get => Get(); set => Set(value); }
        /// <summary>
        /// Get(true) makes this symbology on when no preference has been stored yet; the properties
        /// calling Get() default to off.
        /// </summary>
        public bool C128 { get => Get(true); set => Set(value); }
        public bool C25 { get => Get(); set => Set(value); }
        public bool C39 { get => Get(true); set => Set(value); }
        public bool C93 { get => Get(); set => Set(value); }
        public bool Codabar { get => Get(); set => Set(value); }
        public bool Databar { get => Get(); set => Set(value); }
        public bool Datamatrix { get => Get(); set => Set(value); }
        public bool Dotcode { get => Get(); set => Set(value); }
        public bool EanUcc { get => Get(); set => Set(value); }
        public bool I2o5 { get => Get(); set => Set(value); }
        public bool Maxicode { get => Get(); set => Set(value); }
        public bool Micropdf417 { get => Get(true); set => Set(value); }
        public bool Msi { get => Get(); set => Set(value); }
        public bool Pdf417 { get => Get(true); set => Set(value); }
        public bool Pharmacode { get => Get(); set => Set(value); }
        public bool Planet { get => Get(); set => Set(value); }
        public bool Postnet { get => Get(); set => Set(value); }
        public bool QR { get => Get(); set => Set(value); }
        public bool Rpc { get => Get(); set => Set(value); }
        public bool UpcEan { get => Get(true); set => Set(value); }
        public bool Vericode { get => Get(); set => Set(value); }

        private bool Get(bool defaultValue = false, [CallerMemberName] string symbology = null)
        {
            return Depends.Preferences.GetBool(symbology, defaultValue);
        }

        /// <summary>
        /// The value is saved before the change is raised, so a binding that re-reads the property
        /// gets it back from the preferences.
        /// </summary>
        private void Set(bool value, [CallerMemberName] string symbology = null)
        {
            Depends.Preferences.SaveBool(symbology, value);
            RaisePropertyChanged(symbology);
        }
    }
}
