/*
 * Bundles a user session, its permission and setting lists and the company info into one data
 * contract; the lists are not created here and stay null when unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class VendsysLoginModel
    {
        [DataMember]
        public UserSessionModel UserSession { get; set; }

        [DataMember]
        public List<UserPermissionModel> Permissions { get; set; }

        [DataMember]
        public List<SessionSettingModel> Settings { get; set; }

        [DataMember]
        public CompanyInfoModel CompanyInfo { get; set; }
    }
}
