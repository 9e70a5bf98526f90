/*
 * Rate sort order with one member, serialized through its EnumMember text.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace BrareVia.Core.Services.DTO
{
    public enum RateSortOrder
    {
        [EnumMember(Value = "Early Bird")]
        earlyBird = 0
    }
}
