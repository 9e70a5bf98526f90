/*
 * Platform contract for reading and setting the current culture, plus the device time-zone offset,
 * locale country code and language.
 */
using System.Globalization;

namespace BrareVia.Core.Services.Dependencies
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
        void SetLocale(CultureInfo cultureInfo);

        int GetTimeZoneOffset();

        string GetLocaleCountryCode();

        string GetCurrentLanguage();
    }
}
