/*
 * Delivery kind, Vending or OCS; int-backed and starting at 1, so zero is unnamed.
 */
namespace VendSysMobile.DomainModel
{
    public enum DeliveryType : int
    {
        Vending = 1,
        OCS = 2
    }
}
