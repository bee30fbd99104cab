using System;

namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// Native dialogs that Xamarin.Forms has no page for.
    /// </summary>
    public interface ICustomDialog
    {
        void ShowTextInputDialog(string title, string message, Action<string> okAction, Action cancelAction);
    }
}
