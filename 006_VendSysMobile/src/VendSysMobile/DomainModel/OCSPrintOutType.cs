/*
 * OCS print-out kinds; zero is the empty choice, and value 4 combines invoice and delivery slip.
 */
namespace VendSysMobile.DomainModel
{
    public enum OCSPrintOutType : int
    {
        Emtpy = 0,
        Invoice = 1,
        DeliverySlip = 2,
        PaymentSlip = 3,
        InvoiceAndDeliverySlip = 4,
        PickSheet = 5,
        Settlement = 6
    }
}
