// Stand-in for Syncfusion's SfNumericUpDown (Syncfusion.SfNumericUpDown.XForms): a Xamarin.Forms
// Stepper (the app sets no member of its own; Value, Minimum, Maximum and Increment are the Stepper's).
using Xamarin.Forms;

namespace Syncfusion.SfNumericUpDown.XForms
{
    public class SfNumericUpDown : Stepper { }
}
