/*
 * Describes a product group with an optional pick order, class and category ids, and a package
 * size.
 */
namespace MobileXApiModel.Model
{
    public class ProductGroupModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int? PickOrder { get; set; }
        public string ProductClassId { get; set; }
        public int ProductCategoryId { get; set; }
        public int PackageSize { get; set; }

        /// <summary>
        /// Returns Description, so list controls show the group's description.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
