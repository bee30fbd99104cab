namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A row view whose entries can be given the focus by the name of the entry.
    /// </summary>
    public interface IFocusable
    {
        void FocusMe(string focusName);
        void UnFocus();
    }
}
