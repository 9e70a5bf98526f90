/*
 * Confirms a Stripe setup intent for a card and returns the resulting card accounts.
 */
using System.Threading.Tasks;
using BrareVia.Core.Services.DTO;

namespace BrareVia.Core.Services.Dependencies
{
	public interface IStripeService
	{
		Task<CardAccountsDTO> ConfirmSetupIntentAsync(string publishableKey, string clientSecret, CreditCardDTO creditCard);
	}
}
