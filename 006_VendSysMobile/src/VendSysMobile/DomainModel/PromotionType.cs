/*
 * Promotion kinds; zero is the empty default, and the others describe discounts, buy-X offers and
 * fixed price.
 */
namespace VendSysMobile.DomainModel
{
    public enum PromotionType : int
    {
        Empty = 0,

        PercentDiscount = 1,

        DollarDiscount = 2,

        BuyXGetYFree = 3,

        BuyXGetYPercentOffZProducts = 4,

        FixedPrice = 5
    }
}
