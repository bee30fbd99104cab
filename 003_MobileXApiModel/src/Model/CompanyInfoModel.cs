/*
 * Holds company settings both as a row of the CompanyInfo SQLite table and as a data contract.
 * CompanyName is the primary key, so the table keeps at most one row per name. HasLogo is
 * serialized but ignored by SQLite, so a row loaded from the table reads false until it is set
 * again.
 */
using System.Runtime.Serialization;
using SQLite;


namespace MobileXApiModel.Model
{
    [Table("CompanyInfo")]
    [DataContract]
    public class CompanyInfoModel
    {
        #region General
        [DataMember]
        [PrimaryKey]
        public string CompanyName { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string CityStateZip { get; set; }

        /// <summary>
        /// The logo bytes are stored in the row itself as a blob.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }

        [DataMember]
        public string SalesInvoiceMessage { get; set; }

        [DataMember]
        [Ignore]
        public bool HasLogo { get; set; }
        #endregion General


        [DataMember]
        public string SalesOrderEmail { get; set; }

        [DataMember]
        public bool EmailDriverSalesOrders { get; set; }

        [DataMember]
        public string SalesInvoiceReplyEmail { get; set; }

        [DataMember]
        public bool EmailDriverSalesInvoices { get; set; }

        [DataMember]
        public bool UseDSDInvoiceStyle { get; set; }

        [DataMember]
        public bool ForcedToEnterSignatureName { get; set; }

        [DataMember]
        public bool PreventInventoryPrintOut { get; set; }

        /// <summary>
        /// TaxRoundingDp is a plain int and reads 0 when unset.
        /// </summary>
        [DataMember]
        public int TaxRoundingDp { get; set; }

        [DataMember]
        public bool AutoProcessRemoteDex { get; set; }

        [DataMember]
        public string DBVersion { get; set; }

        [DataMember]
        public string OfficeEmailForDriverNotes { get; set; }

		[DataMember]
		public bool OcsTransactionsRequireLocation { get; set; }

		[DataMember]
		public bool RequireWarehouseProductsUseOnly { get; set; }

		[DataMember]
		public bool RequireVendSysLoginForMobileX { get; set; }
        
        [DataMember]
		public string EmailServer { get; set; }

        [DataMember]
        public string EmailPassword { get; set; }

        /// <summary>
        /// This is spelled EmailUserName, which names both the column and the serialized member.
        /// </summary>
        [DataMember]
        public string EmailUserName { get; set; }

        /// <summary>
        /// The port is nullable, so an unset port stays null rather than 0.
        /// </summary>
        [DataMember]
		public int? EmailPort { get; set; }

        [DataMember]
		public bool EmailUseSsl { get; set; }

        [DataMember]
        public string EmailCcAll { get; set; }
    }
}
