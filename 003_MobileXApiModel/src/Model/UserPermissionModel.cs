/*
 * SQLite row for one permission id; the id is the primary key, so it appears at most once in the
 * table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("UserPermission")]
    public class UserPermissionModel
    {
        [PrimaryKey]
        public int PermissionId { get; set; }
    }
}
