/*
 * Inventory transfer states; numbering starts at 1, so zero matches no state.
 */
namespace VendSysMobile.DomainModel
{
    public enum TransferStatus : int
    {
        Open = 1,
        Confirmed = 2,
        Posted = 3,
        Deleted = 4,
        InProgress = 5
    }
}
