/*
 * Groups an auth type with the email, password and token values for one sign-in.
 */
namespace BrareVia.Core.Models
{
    public class AuthDetails
    {
        public AuthType AuthType { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string AuthToken { get; set; }
    }
}
