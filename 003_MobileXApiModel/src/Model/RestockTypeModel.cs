/*
 * Pairs a restock type id with its description.
 */
namespace MobileXApiModel.Model
{
    public class RestockTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
