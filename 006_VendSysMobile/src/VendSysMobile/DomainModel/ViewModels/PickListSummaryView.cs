namespace VendSysMobile.DomainModel.ViewModels
{
    /// <summary>
    /// This entity serves to obtain a list ordenated by pick order in  on the search
    /// for pick list document view
    /// </summary>
    public class PickListSummaryView
    {
        /// <summary>
        /// One product row of the pick list. PickOrder may be null, and default ordering of int?
        /// places null before any number.
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public int ProductGroupId
        {
            get;
            set;
        }

        public string ProductGroupDescription
        {
            get;
            set;
        }

        /// <summary>
        /// From the table InvCode
        /// </summary>
        public int? PickOrder
        {
            get;
            set;
        }

        public int ProductCategoryId
        {
            get;
            set;
        }
    }
}
