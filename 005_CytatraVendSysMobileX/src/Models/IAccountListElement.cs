namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// One button in an account's list: a machine to service or an account option.
    /// </summary>
    public interface IAccountListElement
    {
        string DisplayName { get; }
        Xamarin.Forms.Style DisplayStyle { get; }
        System.Windows.Input.ICommand DisplayCommand { get; }
        string DisplaySort { get; }
    }
}
