/*
 * Account name and asset number identifying a machine listed as not serviced.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class UnservicedMachineModel
    {
        public string AccountName
        {
            get;
            set;
        }

        public string AssetNumber
        {
            get;
            set;
        }
    }
}
