/*
 * One DEX validation message for a lane, tied to a restock and tagged with an integer message
 * type.
 */
using VendSysMobile.DomainModel;
using SQLite;

namespace VendSysMobile.DomainModel
{
    public class DexValidationModel
    {
        public string LaneCode { get; set; }
        public string ValidationMessage { get; set; }
        public int RestockId { get; set; }
        public int MessageType { get; set; }
    }
}
