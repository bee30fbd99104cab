/*
 * A DataContract linking a product to one of its ingredient products by id. Each pair is one
 * record.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class ProductIngredient
    {
        [DataMember]
        public int ProductId { get ; set ; }
        [DataMember]
        public int IngredientProductId { get ; set ; }
    }
}
