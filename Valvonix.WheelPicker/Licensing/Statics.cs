/*
 * Decides once per process whether the wheel picker runs as licensed. The LicenseValidator static
 * constructor fills AppIdentity with the Android package name and platform, reads the license
 * string from Config, and passes them to LicenseVerifier. The verifier validates that string as a
 * signed JWT and reads a JSON list of license entries from one claim. It accepts a license only
 * when an entry matches the app id, os and product and its MaxBuild is not earlier than the build
 * date. A trial message is printed when validation fails; angle and FirstOr helpers sit alongside.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Text.Json;
using Microsoft.IdentityModel.Tokens;

namespace Licensing
{
    internal static class AppIdentity
    {
        public const string ProductId = "wheelpicker";
        public const string TrialMessage = "https://components.example WheelPicker Trial Version. Please get the full version or an open source license";
        static string _packageName;
        static string _osName;
        /// <summary>
        /// Until this runs, GetPackageName and GetPlatform return null. It reads the package name
        /// from the Android application context, so it needs a running Android application.
        /// </summary>
        internal static void Initialize()
        {
            SetPackageName(Android.App.Application.Context.PackageName);
            SetPlatform("android");
        }

        public static void SetPackageName(string packageName)
        {
            _packageName = packageName;
        }

        public static string GetPackageName()
        {
            return _packageName;
        }

        public static void SetPlatform(string platform)
        {
            _osName = platform;
        }

        public static string GetPlatform()
        {
            return _osName;
        }

        /// <summary>
        /// Returns whatever the app assigned to Config.License, or null if nothing was set.
        /// </summary>
        public static string GetLicense()
        {
            return Valvonix.WheelPickerCore.Config.License;
        }
    }

    internal static class LicenseValidator
    {
        /// <summary>
        /// Holds the negation of the verifier result, so true means validation failed; IsLicensed
        /// returns it unchanged.
        /// </summary>
        private static bool _isTrial;
        private const string ProductName = "wheelpicker";

        public static bool IsLicensed()
        {
            return _isTrial;
        }

        private static void SetIsLicensed(bool value)
        {
            _isTrial = value;
        }

        /// <summary>
        /// Runs once, on first use of the class, so the license is checked at most once per process
        /// and later changes to Config.License are not seen.
        /// </summary>
        static LicenseValidator()
        {
            AppIdentity.Initialize();
            var verifier = new LicenseVerifier();
            // The package name is lowercased before matching, and a null name passes through as
            // null.
            SetIsLicensed(!verifier.Validate(AppIdentity.GetLicense(), ProductName, a.A(), AppIdentity.GetPackageName()?.ToLowerInvariant(), AppIdentity.GetPlatform()));
            // True here means the verifier rejected the license.
            if (IsLicensed())
                Console.WriteLine(AppIdentity.TrialMessage);
        }

        private class LicenseEntry
        {
            private string _product;
            private string _os;
            private string _appId;
            private DateTimeOffset _maxBuild;

            public string GetProduct() => _product;
            public void SetProduct(string value) => _product = value;

            public string GetOs() => _os;
            public void SetOs(string value) => _os = value;

            public string GetAppId() => _appId;
            public void SetAppId(string value) => _appId = value;

            public DateTimeOffset GetMaxBuild() => _maxBuild;
            public void SetMaxBuild(DateTimeOffset value) => _maxBuild = value;
        }

        private class LicenseVerifier
        {
            public const string AuthorityUrl = "https://components.example/authority";
            public const string LicensesAudience = "https://components.example/authority/licenses";
            public const string ClaimsNamespace = "https://schemas.components.example/2020/05/claims/";
            public const string LicensesClaimType = "https://schemas.components.example/2020/05/claims/LicensesClaim";
            private readonly TokenValidationParameters _validationParameters;
            private const string SigningKeyJson = "{\"Alg\":\"HS512\",\"E\":\"AQAB\",\"KeyId\":\"valvonixsig\",\"Kid\":\"valvonixsig\",\"Kty\":\"RSA\",\"N\":\"<license-signing-public-key-modulus>\",\"Use\":\"sig\",\"KeySize\":2048,\"HasPrivateKey\":false}";

            public LicenseVerifier()
            {
                var key = new JsonWebKey(SigningKeyJson);
                // Tokens must be signed with the embedded key, have the expected issuer, audience
                // and JWT type, and be within their lifetime allowing 60 seconds of clock skew.
                _validationParameters = new TokenValidationParameters
                {
                    IssuerSigningKey = key,
                    ValidAudience = LicensesAudience,
                    ValidIssuer = AuthorityUrl,
                    ValidTypes = new[] { "JWT" },
                    RequireSignedTokens = true,
                    ValidateIssuerSigningKey = true,
                    ValidateIssuer = true,
                    ValidateAudience = true,
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.FromSeconds(60)
                };
            }

            /// <summary>
            /// Lazy iterator: nothing runs until enumeration, so its exceptions surface inside
            /// Validate's try block. It throws when the token fails validation, the claim is
            /// missing, or an entry lacks one of the four properties, and yields nothing when
            /// Licenses is absent or empty.
            /// </summary>
            private IEnumerable<LicenseEntry> ReadLicenses(string token)
            {
                var principal = new JwtSecurityTokenHandler().ValidateToken(token, _validationParameters, out _);
                // If the claim is missing, FindFirst returns null and .Value throws, which
                // Validate reports as ERROR1.
                var json = principal.FindFirst(LicensesClaimType).Value;
                var root = JsonDocument.Parse(json).RootElement;
                if (!root.TryGetProperty("Licenses", out var licenses) || licenses.GetArrayLength() <= 0)
                    yield break;

                foreach (var item in licenses.EnumerateArray())
                {
                    var entry = new LicenseEntry();
                    entry.SetAppId(item.GetProperty("AppId").GetString());
                    entry.SetMaxBuild(item.GetProperty("MaxBuild").GetDateTimeOffset());
                    entry.SetOs(item.GetProperty("Os").GetString());
                    entry.SetProduct(item.GetProperty("Product").GetString());
                    yield return entry;
                }
            }

            /// <summary>
            /// Returns true only when the token decodes and a matching entry has MaxBuild at or
            /// after buildDate. App ids compare case-insensitively; os and product must match
            /// exactly.
            /// </summary>
            public bool Validate(string token, string product, DateTimeOffset buildDate, string appId, string os)
            {
                LicenseEntry license;
                try
                {
                    // FirstOrDefault drives the lazy reader here and stops at the first matching
                    // entry.
                    license = ReadLicenses(token).FirstOrDefault(l =>
                        string.Compare(l.GetAppId(), appId, StringComparison.InvariantCultureIgnoreCase) == 0
                        && l.GetOs() == os
                        && l.GetProduct() == product);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Valvonix License ERROR1: decoding failed: " + ex.Message);
                    return false;
                }

                // Also reached when the token is valid but holds no entries.
                if (license == null)
                {
                    Console.WriteLine("Valvonix License ERROR3: a license was found but for another app, os or product. Generate a new license for app '" + appId + "' os '" + os + "' and product '" + product + "'.");
                    return false;
                }

                // Strict comparison: a buildDate equal to MaxBuild passes, while one a day later
                // fails with ERROR4.
                if (buildDate > license.GetMaxBuild())
                {
                    Console.WriteLine(string.Format("Valvonix License ERROR4: a license was found for this product, but the support has expired. Get a new license, or use a version of the component distributed before {0:D}", license.GetMaxBuild()));
                    return false;
                }

                return true;
            }
        }
	}
		internal static class Extensions2
	{
		public static double ToRadians(this double value) => value * Math.PI / 180.0;
		public static double ToRadians(this float value) => value * Math.PI / 180.0;

		/// <summary>
		/// Computed in double and then cast, so 3.14159f gives about 180f.
		/// </summary>
		public static float ToDegrees(this float value) => (float)(value * 180f / Math.PI);

		public static double ToRadians(this int value) => value * Math.PI / 180.0;

		/// <summary>
		/// Like First, but with a default Value if not found
		/// </summary>
		public static T FirstOr<T>(this IEnumerable<T> xs, T defaultValue)
		{
			// Any exception from First yields defaultValue, including an empty sequence, a null xs
			// or a failure while enumerating.
			try
			{
				return xs.First();
			}
			catch
			{
				return defaultValue;
			}
		}
	}
}
