/*
 * Describes a cash bag by id, number and barcode for data contract transfer.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class CashBagModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int BagNumber { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// This text is derived from BagNumber, so 12 gives "12". Ignore keeps it and Checked out
        /// of SQLite, and Checked has no DataMember, so it is neither stored nor serialized.
        /// </summary>
        [Ignore]
        public string BagNumberString { get { return BagNumber.ToString(); } }

        [Ignore]
        public bool Checked { get; set; }
    }
}
