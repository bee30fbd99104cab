/*
 * Returns an InvTransfer id, the updated invoice number and the transfer's detail lines, with the
 * base status fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
	public class InvTransferResponse : BaseResponse
	{
        public int InvTransferId { get; set; }
        public string UpdatedInvoiceNumber { get; set; }
        public InvTransferDetailModel[] invTransferDetails { get; set; }
	}
}
