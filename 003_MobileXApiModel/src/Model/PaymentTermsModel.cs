/*
 * Describes a payment term with an id, a description and a number of days until payment is due.
 */
namespace MobileXApiModel.Model
{
    public class PaymentTermsModel
    {
        public int Id { get ; set ; }
        public string Description { get ; set ; }
        public int DueInDays { get ; set ; }
    }
}
