/*
 * Carries the details of an account-update email: recipient address, account description and
 * address, message text, route id and driver name.
 */
using System;


namespace Cytatra.VendsysMobileX.Model.Contracts.Incoming
{
    [global::VendSysMobile.Contracts.Serializable]
    public class AccountUpdateEmail
    {
        public string EmailAddress { get; set; }
        public string AccountDescription { get; set; }
        public string AccountAddress { get; set; }
        public string EmailMessage { get; set; }
        public int RouteId {  get; set; }
        public string DriverName { get; set; }
    }
}
