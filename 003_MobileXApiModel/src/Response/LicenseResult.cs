/*
 * Reports whether a license validated, with its company id and name. These three members and the
 * inherited base members are all data contract members.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Response
{
    [DataContract]
    public class LicenseResult : BaseResponse
    {
        [DataMember]
        public bool Validated { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
