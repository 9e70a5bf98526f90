/*
 * Describes a stored card account: its number, its expiry as text, its card type, and whether it
 * is the default.
 */
namespace BrareVia.Core.Models
{
    public class UserCardAccount
    {
        public long AccountId { get; set; }
        public string AccountNum { get; set; }
        public string ExpiryDate { get; set; }
        public bool Default { get; set; }
        public long CardTypeId { get; set; }
        public string CardTypeName { get; set; }
    }
}
