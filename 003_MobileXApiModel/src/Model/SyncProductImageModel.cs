using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class transports product image data. 
    /// Operator mobile clients can consume this data, 
    /// for example in a planogram editor. 
    /// </summary>
    [DataContract]
    public class SyncProductImageModel
    {
        /// <summary>
        /// The product's primary key. 
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The product's 128-pixel display image. 
        /// </summary>
        [DataMember]
        public byte[] ProductImage { get; set; }
    }
}
