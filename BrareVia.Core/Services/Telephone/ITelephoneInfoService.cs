/*
 * Contract for phone metadata: look up info by country code or by raw number, validate and mask
 * numbers, and list all known entries.
 */
using System.Collections.Generic;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services.Telephone
{
    public interface ITelephoneInfoService
    {
        TelephoneInfo GetPhoneInfoFromCountryCode(string countryCode);

        TelephoneInfo GetPhoneInfoFromNumber(string rawNumber);

        bool IsValid(string phoneNumber, string countryCode = null, bool isFormattedNumber = true);

        string GetMaskedNumber(string rawPhoneNumber, string countryCode);

        IList<TelephoneInfo> GetPhoneInfoList();
    }
}
