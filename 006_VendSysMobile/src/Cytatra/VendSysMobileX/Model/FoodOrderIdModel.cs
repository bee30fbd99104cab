/*
 * SQLite row in table FoodOrderId pairing a food order id, its primary key, with a description.
 */
using SQLite;

namespace Cytatra.VendsysMobileX.Model
{
    [Table("FoodOrderId")]
    public class FoodOrderIdModel
    {
        [PrimaryKey]
        public int FoodOrderId
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}
