/*
 * Key/value row in the SQLite table SessionKeyValue with an auto-incremented Id.
 */
using SQLite;

namespace VendSysMobile.DomainModel
{
    [Table("SessionKeyValue")]
    public class SessionKeyValue
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// A second row with an existing Key violates the unique constraint.
        /// </summary>
        [Unique]
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
