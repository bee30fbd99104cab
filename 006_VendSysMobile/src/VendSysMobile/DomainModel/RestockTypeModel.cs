/*
 * Restock type id and its description.
 */
namespace VendSysMobile.DomainModel
{
    public class RestockTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
