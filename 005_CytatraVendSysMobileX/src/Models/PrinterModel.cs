/*
 * Holds, as settable properties with no logic of its own, everything one printout needs: the print
 * flags, the company header, the invoice header, the account and location, the rows and totals,
 * the payment and signature, and the settlement data. The caller fills the groups that the
 * printout type uses, and the printing code reads them.
 */
using System;
using System.Collections.Generic;
using VendSysMobile.DomainModel.ViewModels;

namespace Cytatra.VendSysMobileX.Models
{
    /// <summary>
    /// What ZebraPrinterHelper prints: an OCS invoice, delivery note or credit with its rows, or
    /// the route's settlement sheet. PrintType is an OCSPrintOutType value.
    /// </summary>
    public class PrinterModel
    {
        public int PrintType { get; set; }
        public bool IsNotValid { get; set; }
        public bool IsCredit { get; set; }
        public bool IsPrintCurrentPick { get; set; }
        public bool UseDSDInvoiceStyle { get; set; }
        public string LanguageId { get; set; }

        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        /// <summary>
        /// CompanyLogo and Signature are raw bytes; this class fixes no image format or size.
        /// </summary>
        public byte[] CompanyLogo { get; set; }
        public string SalesInvoiceMessage { get; set; }

        public int InvTransferId { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// OrderId, AmountReceived and locationId are nullable, so a reader must allow for a
        /// missing order, amount or location rather than treat it as zero.
        /// </summary>
        public int? OrderId { get; set; }
        public string PONumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string DeliveryInstructions { get; set; }

        public int AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountDeliveryAddress1 { get; set; }
        public string AccountDeliveryAddress2 { get; set; }
        public string AccountDeliveryCityStateZip { get; set; }
        public string AccountBillingAddress1 { get; set; }
        public string AccountBillingAddress2 { get; set; }
        public string AccountBillingCityStateZip { get; set; }
        public int? locationId { get; set; }
        public string locationDescription { get; set; }
        public string locationNumber { get; set; }

        /// <summary>
        /// Two separate row lists are kept; nothing in this class links either one to
        /// UseDSDInvoiceStyle or fills one from the other.
        /// </summary>
        public IList<SalesInvoiceView> Details { get; set; }
        public IList<DSDInvoiceView> DSDViews { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal InvoiceTotal { get; set; }
        public string DiscountAmountLabel { get; set; }
        public string DiscountPercentLabel { get; set; }

        public int PaymentBy { get; set; }
        public decimal? AmountReceived { get; set; }
        public string CheckNumber { get; set; }
        public byte[] Signature { get; set; }
        public string SignatureName { get; set; }

        public List<SettlementView> SettlementView { get; set; }
        public IList<SettlementInvoiceNotesView> SettlementInvoiceNotes { get; set; }
    }
}
