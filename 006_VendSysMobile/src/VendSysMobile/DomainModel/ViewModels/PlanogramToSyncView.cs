namespace VendSysMobile.DomainModel.ViewModels
{
    /// <summary>
    /// Entity to designate planograms that need to be explicitly synched
    /// </summary>
    public class PlanogramToSyncView
    {
        /// <summary>
        /// AssetId is the numeric key; AssetNumber, Account and Location are text carried alongside
        /// it.
        /// </summary>
        public int AssetId
        {
            get;
            set;
        }

        public string AssetNumber
        {
            get;
            set;
        }

        public string Account
        {
            get;
            set;
        }

        public string Location
        {
            get;
            set;
        }
    }
}
