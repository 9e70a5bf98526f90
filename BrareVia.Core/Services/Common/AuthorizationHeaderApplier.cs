/*
 * Stamps an outgoing HttpRequestMessage with the signed-in user's id and token headers. The
 * constructor copies the current user from app settings into a LoginAccount.
 * ApplyAuthorizationHeaders then removes any existing UserID and AuthenticationToken headers from
 * both the request and its content. It adds fresh values only when that copy holds a positive id
 * and a non-empty token.
 */
using BrareVia.Core.Models;
using System;
using System.Linq;
using System.Net.Http;

namespace BrareVia.Core.Services.Common
{
    public class AuthorizationHeaderApplier
    {
        private LoginAccount _loginAccount;

        private const string USER_HEADER = "UserID";
        private const string TOKEN_HEADER = "AuthenticationToken";

        public AuthorizationHeaderApplier(IAppSettings appSettings)
        {
            if (appSettings == null)
            {
                throw new ArgumentException("Cannot read a Null app settings.");
            }

            _loginAccount = GetLoginAccount(appSettings);
        }

        public HttpRequestMessage ApplyAuthorizationHeaders(HttpRequestMessage request)
        {
            if (request == null)
            {
                return null;
            }

            // Removing first means that a request sent again, for example on a retry, carries one
            // value per header instead of an appended second value.
            if (request.Headers.Any(x => x.Key == USER_HEADER))
            {
                request.Headers.Remove(USER_HEADER);
            }

            if (request.Content != null)
            {
                if (request.Content.Headers.Any(x => x.Key == USER_HEADER))
                {
                    request.Content.Headers.Remove(USER_HEADER);
                }                
            }

            if (request.Headers.Any(x => x.Key == TOKEN_HEADER))
            {
                request.Headers.Remove(TOKEN_HEADER);
            }

            if (request.Content != null)
            {
                if (request.Content.Headers.Any(x => x.Key == TOKEN_HEADER))
                {
                    request.Content.Headers.Remove(TOKEN_HEADER);
                }
            }

            // With no user, a user id of 0 or less, or an empty token, the request goes out with
            // neither header, because both were stripped above.
            if (_loginAccount != null && _loginAccount.UserId > 0 && !string.IsNullOrEmpty(_loginAccount.Token))
            {
                // TryAddWithoutValidation returns false when the name is not allowed among request
                // headers. Only then is the content's header collection tried, and when there is
                // no content the header is dropped.
                if (!request.Headers.TryAddWithoutValidation(USER_HEADER, _loginAccount.UserId.ToString()))
                {
                    if (request.Content != null)
                    {
                        request.Content.Headers.TryAddWithoutValidation(USER_HEADER, _loginAccount.UserId.ToString());
                    }
                }

                if (!request.Headers.TryAddWithoutValidation(TOKEN_HEADER, _loginAccount.Token))
                {
                    if (request.Content != null)
                    {
                        request.Content.Headers.TryAddWithoutValidation(TOKEN_HEADER, _loginAccount.Token);
                    }
                }
            }

            return request;
        }

        #region Private methods
        /// <summary>
        /// Copies the id and token into a new LoginAccount, so later changes to CurrentUser do not
        /// reach this applier. Returns null when there is no current user.
        /// </summary>
        private LoginAccount GetLoginAccount(IAppSettings appSettings)
        {
            if (appSettings == null)
            {
                return null;
            }

            if (appSettings.CurrentUser != null)
            {
                return new LoginAccount()
                {
                    UserId = appSettings.CurrentUser.UserId,
                    Token = appSettings.CurrentUser.Token
                };
            }

            return null;
        }
        #endregion
    }
}
