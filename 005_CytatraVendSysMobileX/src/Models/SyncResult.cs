/*
 * A SQLite row for a sync outcome: its type, id, status text and whether it has synced, under an
 * auto-incremented key.
 */
using SQLite;

namespace Cytatra.VendSysMobileX.Models
{
    public class SyncResult
    {
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        public string SyncType { get; set; }
        public int SyncId { get; set; }
        public string SyncStatus { get; set; }
        public bool HasSynced { get; set; }
    }
}
