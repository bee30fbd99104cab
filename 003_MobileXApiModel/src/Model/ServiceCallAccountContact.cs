/*
 * Holds a contact's name, email and phone for an account, with a location id that may be null.
 */
namespace MobileXApiModel.Model
{
    public class ServiceCallAccountContact
    {
        public int Id { get; set; }

        public int AccountId { get; set; }

        public int? LocationId { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }
    }
}
