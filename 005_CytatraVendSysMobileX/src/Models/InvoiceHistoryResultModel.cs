/*
 * Carries a list of invoice history summaries together with the transaction type, account, and
 * optional location they were queried for.
 */
using System.Collections.Generic;
using VendSysMobile.DomainModel.ViewModels;

namespace Cytatra.VendSysMobileX.Models
{
    public class InvoiceHistoryResultModel
    {
        /// <summary>
        /// InvoiceHistoryDetails is a public field rather than a property.
        /// </summary>
        public IList<InvoiceHistorySummaryView> InvoiceHistoryDetails;
        public int InvoiceHistoryTransactionType { get; set; }
        public int AccountId { get; set; }
        public int? LocationId { get; set; }
    }
}
