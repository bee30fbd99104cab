/*
 * Describes an account pricing group, stored in the AccountPricingGroup SQLite table with Id as
 * key and also serialized as a data contract, so each property serves both.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("AccountPricingGroup")]
    [DataContract]
    public class AccountPricingGroupModel
    {
        [DataMember]
        [PrimaryKey]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }
        
        [DataMember]
        public bool InvoiceMatchesCustomerPO { get; set; }

        [DataMember]
        public bool UseDefaultPackageOnly { get; set; }

        [DataMember]
        public int OrderingRestrictionId { get; set; }
    }
}
