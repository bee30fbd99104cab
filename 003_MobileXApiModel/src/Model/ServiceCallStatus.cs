/*
 * Stores a service call status id and description in the ServiceCallStatus table.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("ServiceCallStatus")]
    public class ServiceCallStatus
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Derived from Id and not stored; true only for ids 6 and 7.
        /// </summary>
        [Ignore]
        public bool IsClosingStatus
        {
            get { return ((Id == 6) || (Id == 7)); }
        }
    }
}
