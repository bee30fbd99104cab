/*
 * Selects which kind of record a next free identifier is wanted for. The values are fixed
 * explicitly from 0 to 8.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public enum NextAvailableIdType
    {
        RestockId = 0,
        MachineLaneId = 1,
        ServiceCallId = 2,
        ServiceCallComplaintId = 3,
        ServiceCallCauseId = 4,
        ServiceCallCorrectionId = 5,
        InvTransferId = 6,
        InvTransferDetailId = 7,
        DeliveryInstructionId = 8
    }
}
