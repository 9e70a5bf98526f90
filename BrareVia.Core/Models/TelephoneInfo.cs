/*
 * Describes a country's telephone numbering as an immutable set of country code, leading number,
 * format mask and country name, validated on construction. The format helpers strip the leading
 * number from the mask or from a masked number, along with a dash right after it, or drop the mask
 * characters. Instances compare equal by CountryName alone, and the hash code matches.
 */
using System;

namespace BrareVia.Core.Models
{
    public class TelephoneInfo
    {
        public TelephoneInfo(string countryCode, string startWithNumber, string numberFormat, string countryName)
        {
            // All four values must be non-empty, so the later Length reads and indexing on them
            // need no null checks.
            if (string.IsNullOrEmpty(countryCode) || string.IsNullOrEmpty(startWithNumber) || string.IsNullOrEmpty(numberFormat) || string.IsNullOrEmpty(countryName))
            {
                throw new ArgumentException("Invalid country details.");
            }

            CountryCode = countryCode;
            StartWithNumber = startWithNumber;
            NumberFormat = numberFormat;
            CountryName = countryName;
            // For example, country name Sample with leading number 12 gives Sample(12).
            CountryDetails  = $"{countryName}({startWithNumber})";
        }

        public string CountryCode { private set; get; }

        public string CountryName { private set; get; }

        public string StartWithNumber { private set; get; }

        public string NumberFormat { private set; get; } 

        public string CountryDetails {  private set; get; }

        public string NumberFormatWithoutStartNumber  
        { 
            get 
            {
                // The character just past the leading number decides whether a separating dash is
                // skipped too, so format 12-345 with leading number 12 gives 345. NumberFormat
                // must be longer than StartWithNumber, or the index throws.
                if (NumberFormat[StartWithNumber.Length] == '-')
                {
                    return NumberFormat.Substring(StartWithNumber.Length + 1);
                }
                return NumberFormat.Substring(StartWithNumber.Length);
            } 
        }

        public string NumberFormatWithoutMask
        {
            get
            {
                // For example, (12)-34 becomes 1234.
                return NumberFormat.Replace("-", "").Replace("(", "").Replace(")", "");
            }
        }

        public string GetMaskedNumberWithoutStartNumber(string maskedNumber)
        {
            if (string.IsNullOrEmpty(maskedNumber))
            {
                return maskedNumber;
            }
            else
            {
                // The dash test reads NumberFormat, not maskedNumber, so the masked number is
                // expected to follow the format's layout.
                if (NumberFormat[StartWithNumber.Length] == '-')
                {
                    return maskedNumber.Substring(StartWithNumber.Length + 1);
                }
                return maskedNumber.Substring(StartWithNumber.Length);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            var tInfo = obj as TelephoneInfo;
            if (tInfo == null)
                return false;
            else
                return this.CountryName == tInfo.CountryName;
        }

        public override int GetHashCode()
        {
            return this.CountryName.GetHashCode();
        }
    }
}
