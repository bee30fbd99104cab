/*
 * Holds a user's login and session details as a data contract, with two computed helpers, IsDriver
 * and VersionNumber, that carry no DataMember attribute and so are never serialized.
 */
using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class Credential
    {
        [DataMember]
        public string SessionId { get; set; }
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public int RouteID{ get; set; }
        [DataMember]
        public string PIN { get; set; }
        [DataMember]
        public string DeviceID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string ConnectionString { get; set; }

        public bool IsDriver
        {
            get
            {
                // The null check has to come first because ToUpper on a null Username would throw;
                // upper-casing makes the comparison ignore case.
                return !String.IsNullOrEmpty(Username) && Username.ToUpper() == "QUAMEZOMOBILE";
            }
        }

        public int VersionNumber
        {
            get
            {
                if (String.IsNullOrWhiteSpace(Version))
                {
                    return -1;
                }
                else
                {
                    int number;
                    // Dots are removed before parsing, so "2.5.1" becomes "251" and returns 251,
                    // while any other non-digit, as in "2.5b", makes the parse fail and returns
                    // -1.
                    if (Int32.TryParse(Version.Replace(".", ""), out number))
                    {
                        return number;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
        }
    }
}
