/*
 * Carries a username and password pair as plain settable strings.
 */
namespace GARVOLIX.Models
{
    public class LoginModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
