using System;
using System.Globalization;
using System.Threading;
using Java.Util;
using BrareVia.Core.Services.Dependencies;
using BrareVia.UI.Resources;

namespace BravaZa.Droid.DependencyServices
{
    public class Localize : ILocalize
    {
        #region ILocalize implementation
        public void SetLocale(CultureInfo cultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;

            System.Console.WriteLine("CurrentCulture set: " + cultureInfo.Name);
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            // This initial value is always overwritten by the mapped locale below.
            var androidLocale = "en";

            var javaLocale = Java.Util.Locale.Default;
            // Java locales use underscores (en_US), while .NET culture names use hyphens (en-US).
            androidLocale = AndroidToDotnetLanguage(javaLocale.ToString().Replace("_", "-"));

            CultureInfo ci = null;
            try
            {
                ci = new CultureInfo(androidLocale);
            }
            catch (CultureNotFoundException ex)
            {
                // locale not valid .NET culture (eg. "en-ES" : English in Spain)
                // fallback to first characters, in this case "en"
                try
                {
                    // Second attempt uses only the language part, for example "en-ES" becomes
                    // "en".
                    var fallbackLocale = ToDotnetFallbackLanguage(new PlatformCulture(androidLocale));
                    System.Console.WriteLine(androidLocale + " failed, trying " + fallbackLocale + " (" + ex.Message + ")");
                    ci = new CultureInfo(fallbackLocale);
                }
                catch (CultureNotFoundException ex2)
                {
                    // locale not valid .NET culture (eg. "en-ES" : English in Spain)
                    // fallback to first characters, in this case "en"
                    Console.WriteLine(androidLocale + " couldn't be set, using 'en' (" + ex2.Message + ")");
                    // Last resort, so this method never returns null.
                    ci = new CultureInfo("en");
                }
            }
            return ci;
        }

        #region Private Methods
        /// <summary>
        /// Maps Android locale names that .NET does not recognise to close .NET equivalents; other
        /// names are returned unchanged.
        /// </summary>
        string AndroidToDotnetLanguage(string androidLanguage)
        {
            // See: http://developer.android.com/reference/java/util/Locale.html
            // Format is [language]-[region] where language is lowercase, two-char ISO 639-1 "alpha-2" code and region is uppercase two-char ISO 3166-1 "alpha-2" code. 
            // Examples: en-US, en-GB, es-ES, es-US

            Console.WriteLine("Android Language:" + androidLanguage);
            var netLanguage = androidLanguage;
            //this is a hack for Android
            //Samsung uses ms-BA when the closest culture match is ms-MY, mono doesn't care - so we will hack here
             //see: http://stackoverflow.com/questions/25107521/mono-system-globalization-cultureinfo-doesnt-recognise-android-locale-specific
            switch (androidLanguage)
            {
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID":
                    netLanguage = "id-ID"; // "id" defaults to "id-ID", but google translate uses "in-ID", which fails to match on Android
                    break;
                case "gsw-CH":
                    netLanguage = "de-CH";	// "gsw" Schwiizertüütsch/Swiss German not supported
                    break;
                // Known Mono (.NET) Android Language/Locales
                case "iw-IL":
                case "iw": // xml:lang files from Android OS are "iw", but .NET expects "he"
                    netLanguage = "he-IL";
                    break;
            }

            Console.WriteLine(".NET Language/Locale:" + netLanguage);
            return netLanguage;
        }

        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            // Takes the language part of the identifier, with "gsw" mapped to "de-CH" because it
            // is not supported.
            var netLanguage = platCulture.LanguageCode;  // use the first part of the identifier (two chars, usually);

            Console.WriteLine(".NET Fallback Language:" + platCulture.LanguageCode);
            if (platCulture.LanguageCode == "gsw")
            {
                netLanguage = "de-CH";
            }

            Console.WriteLine(".NET Fallback Language/Locale:" + netLanguage + " (application-specific)");
            return netLanguage;
        }
        #endregion
        //see:http://stackoverflow.com/a/12467092/2728664
        public int GetTimeZoneOffset()
        {
            Java.Util.TimeZone tz = Java.Util.TimeZone.Default;
            Date now = DateTimeToNativeDate(DateTime.UtcNow);
            int msFromEpochSinceThen = 0;

            //if in DST, add an hour
            if (tz.InDaylightTime(now))
            {
                msFromEpochSinceThen = tz.DSTSavings;
            }

            int offSetFromUTC = tz.RawOffset + msFromEpochSinceThen;
            // Integer division truncates any fraction of a second.
            return offSetFromUTC / 1000;
        }

        Java.Util.Date DateTimeToNativeDate(DateTime date)
        {
            // Java dates are milliseconds starting at 1/1/1970 00:00:00.000 UTC
            return new Java.Util.Date((long)(date.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds));
        }


        public string GetLocaleCountryCode()
        {
            string countryCode = Java.Util.Locale.Default.Country;
            if (string.IsNullOrEmpty(countryCode)) { return string.Empty; }
            return countryCode.ToUpper();
        }

        public string GetCurrentLanguage()
        {
            var javaLocale = Java.Util.Locale.Default;
            return AndroidToDotnetLanguage(javaLocale.ToString().Replace("_", "-"));
        }
        #endregion
    }
}
