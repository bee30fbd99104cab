/*
 * Row for a machine on a pick list, with asset number, location, restock and asset ids and a
 * PickFlag boolean.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class PickListMachinesView
    {
        /// <summary>
        /// Asset number
        /// </summary>
        public string Machine
        {
            get; set;
        }

        public bool PickFlag
        {
            get; set;
        }

        public string Location
        {
            get; set;
        }

        public int RestockId
        {
            get; set;
        }

        public int AssetId
        {
            get; set;
        }
    }
}
