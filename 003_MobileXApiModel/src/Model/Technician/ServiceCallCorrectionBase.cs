/*
 * Service call correction row, keyed by Id in SQLite, linked to a cause through CauseId.
 */
using SQLite;

namespace MobileXApiModel.Model.Technician
{
    public class ServiceCallCorrectionBase
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int CauseId { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
