/*
 * Describes a product, or product group, as set up for one account: package, minimum order, price
 * and floor price, price type, location, par, standard quantity, description, order index, GL code
 * type and pantry settings. It carries no SQLite or data contract attributes.
 */
namespace MobileXApiModel.Model
{
    public class AccountProductModel
    {
        public int Id { get; set; }

        public int AccountId { get; set; }

        public int ProductId { get; set; }

        public int? ProductPackageId { get; set; }

        public int MinimumOrderQty { get; set; }

        public decimal Price { get; set; }
        public decimal FloorPrice { get; set; }

        public int PriceTypeId { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 rather than null when unset.
        /// </summary>
        public int ProductGroupId { get; set; }

        public bool IsProductGroup { get; set; }

        public int? LocationId { get; set; }

        public int? Par { get; set; }

        public int? StandardOrderQty { get; set; }

        public string ProductDescription { get; set; }

        public int? OrderIndex { get; set; }

        public bool IsAccountProduct { get; set; }
        public bool IsGroupProduct { get; set; }
        public int InvGlCodeTypeId { get; set; }
        public bool NotDiscountable { get; set; }

        public int PantryForecastQty { get; set; }
        public bool IsPantry { get; set; }
    }
}
