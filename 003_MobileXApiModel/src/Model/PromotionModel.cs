/*
 * Describes one promotion: an optional end date, a type id, a combinable flag, bonus minimum,
 * units and maximum, percent or dollar off, a fixed price and an all-accounts flag. Only ToDate is
 * nullable, so a null ToDate means the promotion has no end date stored.
 */
using System;

namespace MobileXApiModel.Model
{
    public class PromotionModel
    {
        public int Id { get; set; }
        public DateTime? ToDate { get; set; }
        public string Description { get; set; }
        public bool CanBeCombinedWithOtherPromotions { get; set; }
        public int BonusMinimum { get; set; }
        public int BonusUnits { get; set; }
        public decimal BonusPercentOff { get; set; }
        public decimal BonusDollarOff { get; set; }
        public int BonusMaximum { get; set; }
        public bool ForAllAccounts { get; set; }
        public decimal FixedPrice { get; set; }
        public int PromotionTypeId { get; set; }
    }
}
