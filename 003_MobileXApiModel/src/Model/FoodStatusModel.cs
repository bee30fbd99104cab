/*
 * Names each FoodStatusId value in the local FoodStatus table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("FoodStatus")]
    public class FoodStatusModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
