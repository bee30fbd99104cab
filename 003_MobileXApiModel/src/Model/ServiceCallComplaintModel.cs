/*
 * Adds no members and maps the inherited ServiceCallComplaintBase properties to the
 * ServiceCallComplaint SQLite table.
 */
using SQLite;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallComplaint")]
    public class ServiceCallComplaintModel : ServiceCallComplaintBase
    {}
}
