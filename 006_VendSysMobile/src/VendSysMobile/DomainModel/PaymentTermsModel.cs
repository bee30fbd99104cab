/*
 * Payment terms entry with a description and the number of days until due.
 */
namespace VendSysMobile.DomainModel
{
    public class PaymentTermsModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int DueInDays { get; set; }
    }
}
