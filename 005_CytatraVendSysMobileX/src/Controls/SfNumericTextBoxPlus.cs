using Syncfusion.SfNumericTextBox.XForms;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A numeric box that names itself, so a row can tell which of its boxes was completed.
    /// </summary>
    public class SfNumericTextBoxPlus : SfNumericTextBox
    {
        public static readonly BindableProperty FocusNameProperty =
            BindableProperty.Create(nameof(FocusName), typeof(string), typeof(SfNumericTextBoxPlus));

        public string FocusName
        {
            get => (string)GetValue(FocusNameProperty);
            set => SetValue(FocusNameProperty, value);
        }
    }
}
