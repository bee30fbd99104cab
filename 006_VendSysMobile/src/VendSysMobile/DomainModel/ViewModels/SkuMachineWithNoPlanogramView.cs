/*
 * Account name and asset number of a machine listed as having no planogram.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class SkuMachineWithNoPlanogramView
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
