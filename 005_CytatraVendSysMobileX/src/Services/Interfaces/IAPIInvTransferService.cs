namespace Cytatra.VendSysMobileX.Services.Interfaces
{
    /// <summary>
    /// The platform's inventory transfer service, as InvTransferPage asks DependencyService for
    /// it. It declares nothing yet: transfers are sent through SyncService.
    /// </summary>
    public interface IAPIInvTransferService
    {
    }
}
