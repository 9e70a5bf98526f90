/*
 * Holds a user's card details, with the expiry month and year kept as separate strings.
 */
namespace BrareVia.Core.Models
{
    public class CreditCard
    {
        public string UserId { get; set; }
        public string CardNumber { get; set; }
        public string FullName { get; set; }
        public string ExpiryMonth { get; set; }
        public string ExpiryYear { get; set; }
        public string CVV { get; set; }
    }
}
