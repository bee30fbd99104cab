/*
 * Holds company-level data as one object: name and address lines, logo bytes, an invoice message,
 * email server and recipient settings, and boolean switches for invoicing, signatures, inventory
 * printouts, DEX processing and OCS transactions.
 */
using System;

namespace VendSysMobile.Contracts.Incoming
{
    [Serializable]
    public class CompanyInfo
    {
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// CityStateZip is a separate field; nothing here builds it from City, State and Zip, so
        /// the values can differ.
        /// </summary>
        public string CityStateZip { get; set; }
        public byte[] Logo { get; set; }
        public string SalesInvoiceMessage { get; set; }
        /// <summary>
        /// HasLogo is set independently of Logo, so it can be true while Logo is null or empty.
        /// </summary>
        public bool HasLogo { get; set; }
        public string SalesOrderEmail { get; set; }
        public bool EmailDriverSalesOrders { get; set; }
        public string EmailServer { get; set; }
        public int? EmailPort { get; set; }
        public string EmailUserName { get; set; }
        public string EmailPassword { get; set; }
        public bool EmailDriverSalesInvoices { get; set; }
        public bool UseDSDInvoiceStyle { get; set; }
        public bool ForcedToEnterSignatureName { get; set; }
        public bool PreventInventoryPrintOut { get; set; }
        public int TaxRoundingDp { get; set; }
        public bool AutoProcessRemoteDex { get; set; }
        public string DBVersion { get; set; }
        public string OfficeEmailForDriverNotes { get; set; }
        public bool OcsTransactionsRequireLocation { get; set; }
        public bool RequireWarehouseProductsUseOnly { get; set; }
        public bool RequireVendSysLoginForMobileX { get; set; }
    }
}
