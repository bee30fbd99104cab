/*
 * Carries the username and password given for a login call.
 */
namespace MobileXApiModel.Model
{
    public class DoLoginRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
