/*
 * Notes attached to one service call by its id.
 */
namespace VendSysMobile.DomainModel
{
    public class ServiceCallItemModel
    {
        public int ServiceCallId { get; set; }

        public string Notes { get; set; }
    }
}
