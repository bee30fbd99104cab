using System;
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores standard order par information.
    /// </summary>
    [DataContract]
    public class SyncAccountStandardOrderPar
    {
        /// <summary>
        /// The primary key of the account.
        /// </summary>
        [DataMember]
        public int AccountId { get; set; }

        /// <summary>
        /// The account's location, if any.
        /// </summary>
        [DataMember]
        public Nullable<int> LocationId { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public Nullable<int> ProductPackageId { get; set; }

        /// <summary>
        /// Null means no standard order quantity is set, which is not the same as an ordered
        /// quantity of 0.
        /// </summary>
        [DataMember]
        public Nullable<int> StandardOrderQty { get; set; }

        /// <summary>
        /// Null means no par is set for this product at this account. Code reading it must not
        /// treat the null as 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Par { get; set; }

        /// <summary>
        /// Unlike the quantities, price is never null, so an unset price arrives as 0.
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
    }
}
