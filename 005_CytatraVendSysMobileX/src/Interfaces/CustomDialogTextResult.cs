/*
 * Carries a dialog's outcome: whether OK was chosen, and the entered text.
 */
namespace Cytatra.VendSysMobileX.Interfaces
{
    public class CustomDialogTextResult
    {
        public bool OK { get; set; }
        public string Text { get; set; }
    }
}
