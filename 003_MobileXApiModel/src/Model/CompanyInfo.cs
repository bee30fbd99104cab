/*
 * Carries company-wide settings as a data contract: name and address, logo bytes, invoice message,
 * sales order and invoice email settings with server credentials, invoice style, signature and
 * printing rules, location, warehouse and login requirements, database version, driver notes
 * address, remote DEX processing and tax rounding. It overlaps CompanyInfoModel but adds separate
 * City, State and ZipCode beside the combined CityStateZip. Because members serialize under their
 * property names, EmailUsername here and EmailUserName there are distinct members.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class CompanyInfo
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string CityStateZip { get; set; }

        [DataMember]
        public byte[] Logo { get; set; }

		[DataMember]
		public string SalesInvoiceMessage { get; set; }

		/// <summary>
		/// HasLogo is sent on its own; nothing here ties it to whether Logo holds bytes.
		/// </summary>
		[DataMember]
		public bool HasLogo { get; set; }

		[DataMember]
		public string SalesOrderEmail { get; set; }

		[DataMember]
		public bool EmailDriverSalesOrders { get; set; }
		
		[DataMember]
		public string EmailServer { get; set; }
		
		[DataMember]
		public int? EmailPort { get; set; }
		
		[DataMember]
		public string EmailUsername { get; set; }
		
		[DataMember]
		public string EmailPassword { get; set; }
		
		[DataMember]
		public bool EmailUseSsl { get; set; }
		
		[DataMember]
		public string EmailCcAll { get; set; }
		
		[DataMember]
		public bool EmailDriverSalesInvoices { get; set; }
		
		[DataMember]
		public bool UseDSDInvoiceStyle { get; set; }

        [DataMember]
        public bool ForcedToEnterSignatureName { get; set; }

        [DataMember]
        public bool PreventInventoryPrintOut { get; set; }

		[DataMember]
		public string SalesInvoiceReplyEmail { get; set; }
		
		[DataMember]
		public bool OcsTransactionsRequireLocation { get; set; }
		
		[DataMember]
		public bool RequireWarehouseProductsUseOnly { get; set; }
		
		[DataMember]
		public bool RequireVendSysLoginForMobileX { get; set; }

        [DataMember]
        public string DBVersion { get; set; }

        [DataMember]
        public string OfficeEmailForDriverNotes { get; set; }

        [DataMember]
        public bool AutoProcessRemoteDex { get; set; }

        /// <summary>
        /// TaxRoundingDp is a plain int, so it reads 0 when not sent.
        /// </summary>
        [DataMember]
        public int TaxRoundingDp { get; set; }
    }
}
