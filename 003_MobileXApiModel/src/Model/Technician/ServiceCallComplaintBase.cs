/*
 * Complaint record whose ToString returns Description, so formatting it shows the description
 * text.
 */
namespace MobileXApiModel.Model.Technician
{
    public class ServiceCallComplaintBase
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
