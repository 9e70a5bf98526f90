/*
 * Declares the Refit HTTP endpoints for account actions. Refit turns each method into a POST to
 * the given path, sends the request object as the body and passes the token through for
 * cancellation. The three sign-in and sign-up calls carry the NoAuthHeader header from
 * RefitHelpers, while logout and password change go without it.
 */
using System.Threading;
using System.Threading.Tasks;
using static BrareVia.Core.Helpers.RefitHelpers;
using BrareVia.Core.Services.Requests;
using BrareVia.Core.Services.Responses;
using Refit;

using BrareVia.Core.RefitInternalGenerated;

namespace BrareVia.Core.Services.User
{
    public partial interface IUserApi
    {
        [Post("/user/emailLogin")]
        [Headers(NoAuthHeader)]
        Task<UserResponse> EmailLogin([Body] EmailLoginRequest request, CancellationToken cancellationToken);

        [Post("/user/socialLogin")]
        [Headers(NoAuthHeader)]
        Task<UserResponse> SocialLogin([Body] SocialLoginRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Registration reuses the email login request shape.
        /// </summary>
        [Post("/user/emailRegister")]
        [Headers(NoAuthHeader)]
        Task<UserResponse> EmailRegister([Body] EmailLoginRequest request, CancellationToken cancellationToken);

        [Post("/user/logout")]
        Task<BaseApiResponse> Logout([Body] BaseApiRequest request, CancellationToken cancellationToken);

        [Post("/user/changePassword")]
        Task<BaseApiResponse> ChangePassword([Body] ChangePasswordRequest request, CancellationToken cancellationToken);
    }
}
