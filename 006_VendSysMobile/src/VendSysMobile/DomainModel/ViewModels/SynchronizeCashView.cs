/*
 * Per-machine cash adjustment row with refunds, commission and test vends as decimals.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class SynchronizeCashView
    {
        public string AccountName
        {
            get;
            set;
        }

        public decimal Refunds
        {
            get;
            set;
        }

        public decimal Commission
        {
            get;
            set;
        }

        public decimal TestVends
        {
            get;
            set;
        }

        public string AssetNumber
        {
            get;
            set;
        }

        public string Description
        {
            get
            {
                // Combines account and asset number, e.g. account "Lobby" and asset "1042" give
                // "Lobby (# 1042)"; null parts show as empty text.
                return string.Format("{0} (# {1})", AccountName, AssetNumber);
            }
        }
    }
}
