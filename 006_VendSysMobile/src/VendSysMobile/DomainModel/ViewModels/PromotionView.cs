/*
 * Holds one promotion's terms and the id lists that decide where it applies. Scalar fields give
 * the end date, bonus thresholds and discounts. Has* flags and Active*Ids lists cover products,
 * categories, groups, brands and families, on both the qualifying side and the bonus side. Flags
 * and lists are independent properties; nothing here keeps a flag in line with its list.
 */
using System;
using System.Collections.Generic;

namespace VendSysMobile.DomainModel.ViewModels
{
    public class PromotionView
    {
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable; a null ToDate leaves the promotion without an end date in this model.
        /// </summary>
        public DateTime? ToDate
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool CanBeCombinedWithOtherPromotions
        {
            get;
            set;
        }

        /// <summary>
        /// BonusMinimum, BonusUnits and BonusMaximum are independent ints; nothing here checks that
        /// the minimum does not exceed the maximum.
        /// </summary>
        public int BonusMinimum
        {
            get;
            set;
        }
        public int BonusUnits
        {
            get;
            set;
        }

        /// <summary>
        /// BonusPercentOff and BonusDollarOff are both kept as decimals; the class neither chooses
        /// between them nor limits the percent to a range.
        /// </summary>
        public decimal BonusPercentOff
        {
            get;
            set;
        }

        public decimal BonusDollarOff
        {
            get;
            set;
        }

        public int BonusMaximum
        {
            get;
            set;
        }

        public bool ForAllAccounts
        {
            get;
            set;
        }

        public decimal FixedPrice
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int; the meaning of its values is not defined in this class.
        /// </summary>
        public int PromotionTypeId
        {
            get;
            set;
        }

        /// <summary>
        /// Has flags are plain bools not derived from the matching lists, e.g. HasProducts can be
        /// true while ActiveProductIds is null.
        /// </summary>
        public bool HasProducts
        {
            get;
            set;
        }

        public bool HasProductCategories
        {
            get;
            set;
        }

        public bool HasProductGroups
        {
            get;
            set;
        }

        public bool HasProductBrands
        {
            get;
            set;
        }

        public bool HasProductFamilies
        {
            get;
            set;
        }

        public bool HasBonusProducts
        {
            get;
            set;
        }

        public bool HasBonusProductCategories
        {
            get;
            set;
        }

        public bool HasBonusProductGroups
        {
            get;
            set;
        }

        public bool HasBonusProductBrands
        {
            get;
            set;
        }

        public bool HasBonusProductFamilies
        {
            get;
            set;
        }

        /// <summary>
        /// No list is created by the class, so each is null until assigned, and callers must check
        /// for null before reading or adding.
        /// </summary>
        public List<int> ActiveProductIds
        {
            get;
            set;
        }

        public List<int> ActiveProductCategoryIds
        {
            get;
            set;
        }

        public List<int> ActiveProductGroupIds
        {
            get;
            set;
        }

        public List<int> ActiveProductBrandIds
        {
            get;
            set;
        }

        public List<int> ActiveProductFamilyIds
        {
            get;
            set;
        }

        public List<int> ActiveBonusProductIds
        {
            get;
            set;
        }

        public List<int> ActiveBonusProductCategoryIds
        {
            get;
            set;
        }

        public List<int> ActiveBonusProductGroupIds
        {
            get;
            set;
        }

        public List<int> ActiveBonusProductBrandIds
        {
            get;
            set;
        }

        public List<int> ActiveBonusProductFamilyIds
        {
            get;
            set;
        }

        public List<int> ActivePromotionAccountIds
        {
            get;
            set;
        }

        /// <summary>
        /// Private setter: only code inside this class can assign the list, though callers can
        /// mutate a list they read.
        /// </summary>
        public List<int> PromotionAccounts
        {
            get;
            private set;
        }

        public List<int> ActivePromotionAccountGroupIds
        {
            get;
            set;
        }

        public List<int> PromotionAccountGroups
        {
            get;
            private set;
        }

        public List<int> PromotionProducts
        {
            get;
            private set;
        }

        /// <summary>
        /// Unlike most neighbouring lists, ProductCategories has a public setter, as does
        /// BonusProductCategories.
        /// </summary>
        public List<int> ProductCategories
        {
            get;
            set;
        }

        public List<int> ProductGroups
        {
            get;
            private set;
        }

        public List<int> ProductFamilies
        {
            get;
            private set;
        }

        public List<int> ProductBrands
        {
            get;
            private set;
        }

        public List<int> BonusPromotionProducts
        {
            get;
            private set;
        }

        public List<int> BonusProductCategories
        {
            get;
            set;
        }

        public List<int> BonusProductGroups
        {
            get;
            private set;
        }

        public List<int> BonusProductFamilies
        {
            get;
            private set;
        }

        public List<int> BonusProductBrands
        {
            get;
            private set;
        }
    }
}
