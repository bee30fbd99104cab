/*
 * Settlement row per account and location with cash and check amounts. Both amounts are nullable
 * decimals, so a missing payment is null rather than zero.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class SettlementView
    {
        public string AccountName
        {
            get;
            set;
        }

        public decimal? Cash
        {
            get;
            set;
        }

        public decimal? Check
        {
            get;
            set;
        }

        /// <summary>
        /// Not to be confused with PaymentType
        /// </summary>
        public int SchedulePaymentType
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
