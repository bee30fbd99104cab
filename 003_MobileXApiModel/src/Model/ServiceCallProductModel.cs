/*
 * Adds no members, maps ServiceCallProductBase to the ServiceCallProduct SQLite table and marks
 * the class as a data contract.
 */
using System.Runtime.Serialization;
using SQLite;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallProduct")]
    [DataContract]
    public class ServiceCallProductModel : ServiceCallProductBase
    {
    }
}
