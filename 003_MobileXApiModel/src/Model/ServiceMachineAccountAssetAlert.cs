/*
 * Holds one alert description for an asset id. With no primary key declared, several rows may
 * share an AssetId.
 */
using System.Runtime.Serialization;
using SQLite;

namespace MobileXApiModel.Model
{
    [DataContract]
    [Table("ServiceMachineAccountAssetAlert")]
    public class ServiceMachineAccountAssetAlert
    {
        [DataMember]
        public int AssetId { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
