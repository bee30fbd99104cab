/*
 * Returns two id mapping arrays, one of them for InvTransfer records, with the base status fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class SynchronizeResponse : BaseResponse
    {
        public IdMappingModel[] IdMapping { get; set; }

        public InvTransferIdMappingModel[] InvTransferIdMapping { get; set; }
    }
}
