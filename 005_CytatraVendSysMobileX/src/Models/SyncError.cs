/*
 * A SQLite row that records a failed sync's type, id and error message under an auto-incremented
 * key.
 */
using SQLite;

namespace Cytatra.VendSysMobileX.Models
{
    public class SyncError
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        public string SyncType { get; set; }
        public int SyncId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
