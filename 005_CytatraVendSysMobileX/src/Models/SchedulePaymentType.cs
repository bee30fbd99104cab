namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// How an invoice was paid on delivery (InvTransfer.PaymentBy). None means it is charged to the
    /// account.
    /// </summary>
    public enum SchedulePaymentType
    {
        None = 0,
        Cash = 1,
        Check = 2
    }
}
