/*
 * Service call cause row, keyed by Id in SQLite, linked to a complaint through ComplaintId.
 */
using SQLite;

namespace MobileXApiModel.Model.Technician
{
    public class ServiceCallCauseBase
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int ComplaintId { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
