/*
 * Stores a technician's id, name, administrator flag and nullable route id in the
 * ServiceCallTechnician SQLite table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallTechnician")]
    public class ServiceCallTechnician
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string FullName { get; set; }

        public bool IsAdministrator { get; set; }

        public int? RouteId { get; set; }
    }
}
