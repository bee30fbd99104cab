/*
 * Carries the outcome of a database update, any exception it raised, and a route-accounts flag.
 */
using System;

namespace Cytatra.VendSysMobileX.Models
{
    public class DatabaseUpdateResultDetails
    {
        public DatabaseUpdateResult Result { get; set; }
        public Exception UpdateException { get; set; }
        public bool IsRouteAccountsDataUpdate { get; set; }
    }
}
