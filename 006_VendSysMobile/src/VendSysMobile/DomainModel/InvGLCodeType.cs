/*
 * GL code kinds for inventory charges: standard, bottle deposit, recycling fee and delivery
 * charge.
 */
namespace VendSysMobile.DomainModel
{
    public enum InvGLCodeType : int
    {
        Standard = 1,
        BottleDeposit = 2,
        RecyclingFee = 3,
        DeliveryCharge = 4
    }
}
