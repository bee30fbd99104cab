/*
 * Lane entry in a restock list with its id, lane index and product index.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class ModifyRestockLaneListView
    {
        public int Id
        {
            get;
            set;
        }

        public int LaneIndex
        {
            get;
            set;
        }

        public string LaneDescription
        {
            get;
            set;
        }

        public int ProductIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Returns only the lane description, so controls that show items through ToString display
        /// that text, or nothing when it is null.
        /// </summary>
        public override string ToString()
        {
            return LaneDescription;
        }
    }
}
