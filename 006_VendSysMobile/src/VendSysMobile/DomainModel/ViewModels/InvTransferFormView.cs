/*
 * Empty class with only a parameterless constructor; it holds no data.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class InvTransferFormView
    {
        public InvTransferFormView()
        {
        }
    }
}
