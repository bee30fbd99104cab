namespace VendSysMobile.DomainModel
{
    /// <summary>
    /// Values start at 1. Discounts (2, 3) and surcharges (5, 6) each come as a percentage and an
    /// amount pair.
    /// </summary>
    public enum PriceType : int
    {
        
        /// <summary>
        /// Fixed Price
        /// </summary>
        Fixed = 1,

        /// <summary>
        /// % Discount
        /// </summary>
        DiscountByPercentage =  2,

        /// <summary>
        /// Amount Discount
        /// </summary>
        DiscountByAmount = 3,

        /// <summary>
        /// Special Pricing Group, new enumeration
        /// </summary>
        PricingGroup = 4,

        /// <summary>
        /// % Surcharge
        /// </summary>
        SurchargeByPercentage = 5,

        /// <summary>
        /// Amount Surcharge
        /// </summary>
        SurchargeByAmount = 6
         
    }
}
