/*
 * Marked as a DataContract, so DataContractSerializer writes only the three DataMember properties:
 * Id, Description and Active.
 */
using System.Runtime.Serialization;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class ManufacturerModel
    {
        [DataMember]
        public int Id { get ; set ; }
        [DataMember]
        public string Description { get ; set ; }
        [DataMember]
        public bool Active { get ; set ; }
    }
}
