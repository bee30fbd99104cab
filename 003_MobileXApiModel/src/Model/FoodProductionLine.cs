/*
 * Id and description row of the local table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("FoodProductionLine")]
    public class FoodProductionLine
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
