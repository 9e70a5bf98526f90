/*
 * Deserializes an API reply's transaction list into DTOs, alongside the fields inherited from the
 * base response.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Responses
{
    /// <summary>
    /// The user's transaction history.
    /// </summary>
    public class TransactionResponse : BaseApiResponse
    {
        /// <summary>
        /// Json.NET leaves this null when the reply has no "transactions" field.
        /// </summary>
        [JsonProperty(PropertyName = "transactions")]
        public List<TransactionDTO> Transactions { get; set; }
    }
}
