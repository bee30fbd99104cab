/*
 * Adds no members and maps the inherited ServiceCallCauseBase properties to the ServiceCallCause
 * SQLite table.
 */
using SQLite;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallCause")]
    public class ServiceCallCause : ServiceCallCauseBase
    {}
}
