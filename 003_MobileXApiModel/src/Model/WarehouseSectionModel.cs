/*
 * Warehouse section with an Id and a Description; ToString returns Description for display.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    public class WarehouseSectionModel
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
