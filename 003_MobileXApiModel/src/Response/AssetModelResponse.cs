/*
 * Returns one asset's details along with the shared status and error fields.
 */
using MobileXApiModel.Model;

namespace MobileXApiModel.Response
{
    public class AssetModelResponse : BaseResponse
    {
        public AssetModel assetModel { get; set; }
    }
}
