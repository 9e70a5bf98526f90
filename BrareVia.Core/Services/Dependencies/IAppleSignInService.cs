/*
 * Platform contract for Sign in with Apple: it reports availability, checks the credential state
 * for a user id, and runs the sign-in flow.
 */
using System.Threading.Tasks;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services.Dependencies
{
    public interface IAppleSignInService
    {
        bool IsAvailable { get; }
        Task<AppleSignInCredentialState> GetCredentialStateAsync(string userId);
        Task<AppleSigninResult> SignInAsync();
    }
}
