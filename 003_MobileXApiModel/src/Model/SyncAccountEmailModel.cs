using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information about an account email.
    /// </summary>
    [DataContract]
    public class SyncAccountEmailModel
    {
        /// <summary>
        /// The time when the message was sent.
        /// </summary>
        [DataMember]
        public DateTime timestamp { get; set; }

        /// <summary>
        /// The message subject.
        /// </summary>
        [DataMember]
        public string subject { get; set; }

        /// <summary>
        /// The message body.
        /// </summary>
        [DataMember]
        public string body { get; set; }

        /// <summary>
        /// The email address to which we sent the message.
        /// </summary>
        [DataMember]
        public string addressTo { get; set; }

        /// <summary>
        /// Distinguishes sent and unsent messages.
        /// </summary>
        [DataMember]
        public bool sent { get; set; }
    }
}
