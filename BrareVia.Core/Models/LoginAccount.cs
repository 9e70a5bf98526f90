/*
 * Pairs a user identifier with its authentication token.
 */
namespace BrareVia.Core.Models
{
    public class LoginAccount
    {
        public int UserId { get; set; }
        public string Token { get; set; }
    }
}
