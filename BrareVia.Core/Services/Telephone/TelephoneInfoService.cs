/*
 * Looks up country entries by region code or by telephone number, checks whether a number is
 * valid, and lays a raw number out in its country's display format, all against a fixed table of
 * country entries. Lookup by code scans that table directly. Lookup by number and validation pass
 * the parsing and numbering-plan checks to libphonenumber's PhoneNumberUtil, then match the region
 * it reports back to a table entry. Validation without a country first narrows the table to
 * candidates by each format's fixed leading digits and length, and only then asks the library.
 * Masking copies the punctuation positions of the entry's format into the raw digits.
 */
using PhoneNumbers;
using System;
using System.Collections.Generic;
using System.Linq;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services.Telephone
{
    /// <summary>
    /// Takes no dependencies; each instance builds and sorts its own copy of the country table when
    /// it is constructed.
    /// </summary>
    public class TelephoneInfoService : ITelephoneInfoService
    {
        /// <summary>
        /// Fetched on the first IsValid call and reused afterwards; GetPhoneInfoFromNumber fetches
        /// its own instance and does not read this field.
        /// </summary>
        private PhoneNumberUtil _phoneNumberUtil;

        /// <summary>
        /// Returns the first table entry whose region code equals the argument ignoring case, so
        /// "US" and "us" both find the United States entry. An unknown or null code yields null,
        /// which GetMaskedNumber turns into an ArgumentException.
        /// </summary>
        public TelephoneInfo GetPhoneInfoFromCountryCode(string countryCode)
        {
            return GetPhoneInfoList().FirstOrDefault(model => string.Equals(model.CountryCode, countryCode, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Works only for numbers in international form. With no default region, the parser must
        /// read the country code from a leading '+'. Input it cannot parse gives null rather than
        /// an exception.
        /// </summary>
        public TelephoneInfo GetPhoneInfoFromNumber(string rawNumber)
        {
            IList<TelephoneInfo> phoneInfoList = GetPhoneInfoList();
            PhoneNumberUtil util = PhoneNumberUtil.GetInstance();
            PhoneNumber number;
            try
            {
                number = util.Parse(rawNumber, null);
            }
            catch (NumberParseException)
            {
                return null;
            }
            // The library works out the region from the number itself, which tells apart countries
            // that share a dialling code such as "+1"; the table's dialling codes alone could not.
            // A null or empty region means the library matched no region.
            string region = util.GetRegionCodeForNumber(number);
            if (string.IsNullOrEmpty(region))
            {
                return null;
            }
            // The library reports upper-case regions and the table stores lower-case ones, hence
            // the case-insensitive match. A region the library knows but the table lacks also
            // yields null.
            return phoneInfoList.FirstOrDefault(x => x.CountryCode.Equals(region, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns true only for a number that starts with '+' and that the library accepts as
        /// valid for some region. With a country code, that one region decides. Without one, table
        /// entries are screened as candidates and tried in turn. isFormattedNumber matters only in
        /// the second case, where it chooses whether the length limit counts the format's
        /// punctuation.
        /// </summary>
        public bool IsValid(string phoneNumber, string countryCode = null, bool isFormattedNumber = true)
        {
            // Both branches depend on the leading '+': candidate screening compares the input
            // against '+'-prefixed format prefixes, and the parser takes the country from the
            // number itself.
            if (string.IsNullOrEmpty(phoneNumber) || !phoneNumber.StartsWith("+", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (_phoneNumberUtil is null)
            {
                _phoneNumberUtil = PhoneNumberUtil.GetInstance();
            }

            PhoneNumber number;

            IList<TelephoneInfo> phoneModels = GetPhoneInfoList();
            if (string.IsNullOrEmpty(countryCode))
            {
                // Keeps entries whose fixed prefix starts the input and whose format is at least
                // as long as the input. For example, "+93721234567" (12 characters) matches
                // Afghanistan's prefix "+9372" and fits its limit of 16, or 14 when dashes are not
                // counted. The prefix test is literal, so a separator between the prefix digits,
                // as in "+93 72...", fails that entry's test.
                var results = phoneModels.Where(x =>
                        phoneNumber.StartsWith(GetLeadingNumbersFromFormat(x.NumberFormat), StringComparison.OrdinalIgnoreCase)
                        && phoneNumber.Length <= GetFormatLength(x.NumberFormat, isFormattedNumber)).ToList();

                // With no candidate there is no region to try, so the number is rejected without
                // any parsing.
                if (results.Count() == 0)
                {
                    return false;
                }

                // The loop stops at the first candidate that validates, so a number valid for any
                // one screened region passes, however many others reject it.
                foreach (TelephoneInfo model in results)
                {
                    try
                    {
                        // The region is passed in upper case, the form the library uses for
                        // regions. Because the input starts with '+', the country code inside the
                        // number still governs the parse.
                        number = _phoneNumberUtil.Parse(phoneNumber, model.CountryCode.ToUpper());
                    }
                    catch (NumberParseException)
                    {
                        // A parse failure under this candidate only moves the loop on to the next
                        // candidate.
                        continue;
                    }

                    // Parsing alone accepts many numbers; this check confirms that the number's
                    // length and pattern fit this particular region's numbering plan.
                    if (_phoneNumberUtil.IsValidNumberForRegion(number, model.CountryCode.ToUpper()))
                    {
                        return true;
                    }
                }

                return false;
            }
            else
            {
                try
                {
                    // A number from another country still parses here because of its '+' prefix,
                    // but the region check below rejects it; a "+44" number checked with "fr"
                    // returns false. The code need not be in the table, since only the library
                    // sees it.
                    number = _phoneNumberUtil.Parse(phoneNumber, countryCode.ToUpper());
                }
                catch (NumberParseException)
                {
                    return false;
                }

                return _phoneNumberUtil.IsValidNumberForRegion(number, countryCode.ToUpper());
            }
        }

        /// <summary>
        /// Inserts the punctuation of the given country's format into a raw number at the positions
        /// it has in that format. The raw number must be '+' followed by digits that line up one
        /// for one with the format's digits, or the punctuation lands in the wrong places.
        /// </summary>
        public string GetMaskedNumber(string rawPhoneNumber, string countryCode)
        {
            // Checked before the country code, so a null number with a null country code returns
            // null instead of throwing.
            if (rawPhoneNumber is null)
            {
                return null;
            }

            if (countryCode is null)
            {
                throw new ArgumentNullException("Country code is required.");
            }

            // Matched ignoring case, so upper- or lower-case region codes both work.
            TelephoneInfo phoneModel = GetPhoneInfoFromCountryCode(countryCode);

            if (phoneModel is null)
            {
                throw new ArgumentException("Invalid country code: " + countryCode);
            }

            var toReturn = rawPhoneNumber;
            // The details come in ascending position order, and the loop below depends on that
            // order.
            List<MaskDetail> details = GetMaskDetails(phoneModel.NumberFormat);
            // For "us", the format "+1-(XXX)-XXX-XXXX" gives the inserts '-'@2, '('@3, ')'@7,
            // '-'@8 and '-'@12. These turn "+12025550123" step by step into "+1-(202)-555-0123".
            // Each position already counts the punctuation inserted before it.
            foreach (var item in details)
            {
                // string.Insert throws ArgumentOutOfRangeException if a position lies past the end
                // of the text built so far, which happens when the raw number is too short to
                // reach a later separator.
                toReturn = toReturn.Insert(item.Position, item.Mask);
            }

            return toReturn;
        }

        /// <summary>
        /// Characters treated as punctuation when masking. GetFormatLength strips all of them
        /// except the space.
        /// </summary>
        private List<string> _validMasks = new List<string>()
        {
            "(", ")", "-", " "
        };

        /// <summary>
        /// One punctuation character of a format, together with its index in that format.
        /// </summary>
        private class MaskDetail
        {
            /// <summary>
            /// Index in the finished, formatted string, which includes any punctuation before it;
            /// inserting in ascending order therefore reproduces the format's layout.
            /// </summary>
            public int Position { get; set; }
            public string Mask { get; set; }
        }

        /// <summary>
        /// Gives the upper bound on the length of an input screened against a format. With
        /// includeFormatChar false, dashes and parentheses are not counted but spaces are, so
        /// "+44-XXXX XXXXXX" gives 15 with punctuation and 14 without.
        /// </summary>
        private int GetFormatLength(string numberFormat, bool includeFormatChar)
        {
            if (includeFormatChar)
            {
                return numberFormat.Length;
            }
            else
            {
                return numberFormat.Replace("-", "").Replace("(", "").Replace(")", "").Length;
            }
        }

        /// <summary>
        /// Returns '+' plus the digits that directly follow it in a format, which is the part every
        /// number for that entry must start with. "+9372XX-XXX-XXXX" gives "+9372" and
        /// "+1-(XXX)-XXX-XXXX" gives "+1". A format with no digit after '+' gives "+", which every
        /// input reaching the screen already starts with.
        /// </summary>
        private string GetLeadingNumbersFromFormat(string numberFormat)
        {
            int positionToInclude = 0;
            // Starts at index 1 to skip the '+' and stops at the first non-digit. Digits after a
            // separator, such as the "3" in "+376-3-XXX-XXXX", are therefore not part of the
            // prefix.
            for (int i = 1; i < numberFormat.Length; i++)
            {
                if (char.IsDigit(numberFormat[i]))
                {
                    positionToInclude = i;
                }
                else
                {
                    break;
                }
            }

            // positionToInclude is the index of the last prefix digit, so the substring length is
            // one more than it.
            if (positionToInclude > 0)
            {
                return numberFormat.Substring(0, positionToInclude + 1);
            }

            return "+";
        }

        /// <summary>
        /// Returns the instance's own sorted list, not a copy, so changes a caller makes to it
        /// affect every later lookup, validation and masking call on this instance.
        /// </summary>
        public IList<TelephoneInfo> GetPhoneInfoList()
        {
            return _telephoneInfos;
        }

        /// <summary>
        /// Scans the format from left to right, so the result is in ascending position order.
        /// Digits and 'X' add no entries.
        /// </summary>
        private List<MaskDetail> GetMaskDetails(string numberFormat)
        {
            List<MaskDetail> toReturn = new List<MaskDetail>();
            for (int i = 0; i < numberFormat.Length; i++)
            {
                // Each character is turned into a one-character string so it can be looked up in
                // _validMasks.
                if (_validMasks.Contains(numberFormat[i].ToString()))
                {
                    toReturn.Add(new MaskDetail() { Position = i, Mask = numberFormat[i].ToString() });
                }
            }

            return toReturn;
        }
        /// <summary>
        /// Each entry holds a lower-case region code, a dialling code, a format and a name. In a
        /// format, 'X' is a free digit and leading digits after '+' are a fixed prefix. Several
        /// countries share a dialling code, such as "+1" and "+7", so lookups match by region code,
        /// not dialling code. The list is sorted by name, which sets the order in which IsValid
        /// tries candidates.
        /// </summary>
        private List<TelephoneInfo> _telephoneInfos = new List<TelephoneInfo>()
            {
                new TelephoneInfo("af","+93","+9372XX-XXX-XXXX","Afghanistan"),
                new TelephoneInfo("al","+355","+355-(XX)-XXX-XXXX","Albania"),
                new TelephoneInfo("dz","+213","+2136XX-XXXX","Algeria"),
                new TelephoneInfo("as","+1","+1684X-XX-XXXX","American Samoa"),
                new TelephoneInfo("ad","+376","+376-3-XXX-XXXX","Andorra"),
                new TelephoneInfo("ao","+244","+24491XX-XXX-XXXX","Angola"),
                new TelephoneInfo("ai","+1","+1264X-XX-XXXX","Anguilla"),
                new TelephoneInfo("ag","+1","+1268X-XX-XXXX","Antigua and Barbuda"),
                new TelephoneInfo("ar","+54","+54XX-XXX-XXXX","Argentina"),
                new TelephoneInfo("am","+374","+374-(XX)-XXX-XXXX","Armenia"),
                new TelephoneInfo("aw","+297","+297XX-XXX-XXXX","Aruba"),
                new TelephoneInfo("au","+61","+614XX-XXX-XXX","Australia"),
                new TelephoneInfo("at","+43","+43-(XXX)-XXX-XXXX","Austria"),
                new TelephoneInfo("az","+994","+994-(XX)-XXX-XXXX","Azerbaijan"),
                new TelephoneInfo("bs","+1","+1242X-XX-XXXX","Bahamas"),
                new TelephoneInfo("bh","+973","+97332XX-XXXX","Bahrain"),
                new TelephoneInfo("bd","+880","+88011XX-XXX-XXXX","Bangladesh"),
                new TelephoneInfo("bb","+1","+1246X-XX-XXXX","Barbados"),
                new TelephoneInfo("by","+375","+375-(XXX)-XXX-XXXX","Belarus"),
                new TelephoneInfo("be","+32","+32-(XXX)-XXX-XXXX","Belgium"),
                new TelephoneInfo("bz","+501","+5016XX-XXX-XXXX","Belize"),
                new TelephoneInfo("bj","+229","+2299XX-XXX-XXXX","Benin"),
                new TelephoneInfo("bt","+975","+97517XX-XXX-XXXX","Bhutan"),
                new TelephoneInfo("bo","+591","+5916XX-XXX-XXXX","Bolivia"),
                new TelephoneInfo("ba","+387","+387-(XX)-XXX-XXXX","Bosnia and Herzegovina"),
                new TelephoneInfo("bw","+267","+2677XX-XXX-XXXX","Botswana"),
                new TelephoneInfo("br","+55","+556XX-XXX-XXXX","Brazil"),
                new TelephoneInfo("bn","+673","+6738XX-XXX-XXXX","Brunei Darussalam"),
                new TelephoneInfo("bg","+359","+359-(XXX)-XXX-XXXX","Bulgaria"),
                new TelephoneInfo("bf","+226","+22670XX-XXXX","Burkina Faso"),
                new TelephoneInfo("bi","+257","+2577XX-XXX-XXXX","Burundi"),
                new TelephoneInfo("kh","+855","+8559XX-XXX-XXXX","Cambodia"),
                new TelephoneInfo("cm","+237","+2377XX-XXX-XXXX","Cameroon"),
                new TelephoneInfo("ca","+1","+1-(XXX)-XXX-XXXX","Canada"),
                new TelephoneInfo("cv","+238","+2389XX-XXX-XXXX","Cape Verde"),
                new TelephoneInfo("cf","+236","+236XX-XXX-XXXX","Central African Republic"),
                new TelephoneInfo("cl","+56","+5695XX-XXX-XXXX","Chile"),
                new TelephoneInfo("co","+57","+57310X-XX-XXXX","Colombia"),
                new TelephoneInfo("km","+269","+2693XX-XXX-XXXX","Comoros"),
                new TelephoneInfo("cr","+506","+5068XX-XXX-XXXX","Costa Rica"),
                new TelephoneInfo("hr","+385","+385-(XX)-XXX-XXXX","Croatia"),
                new TelephoneInfo("cu","+53","+535XX-XXX-XXXX","Cuba"),
                new TelephoneInfo("cy","+357","+357-(XX)-XXX-XXXX","Cyprus"),
                new TelephoneInfo("cz","+420","+420-(XX)-XXX-XXXX","Czech Republic"),
                new TelephoneInfo("cd","+243","+24381XX-XXX-XXXX","Democratic Republic of the Congo"),
                new TelephoneInfo("dk","+45","+45-(XX)-XXX-XXXX","Denmark"),
                new TelephoneInfo("dj","+253","+2538XX-XXX-XXXX","Djibouti"),
                new TelephoneInfo("dm","+1","+17672XX-XXXX","Dominica"),
                new TelephoneInfo("do","+1","+1809X-XX-XXXX","Dominican Republic"),
                new TelephoneInfo("tl","+670","+6707XX-XXX-XXXX","Timor-Leste"),
                new TelephoneInfo("ec","+593","+5939XX-XXX-XXXX","Ecuador"),
                new TelephoneInfo("eg","+20","+201XX-XXX-XXXX","Egypt"),
                new TelephoneInfo("sv","+503","+5037XX-XXX-XXXX","El Salvador"),
                new TelephoneInfo("gq","+240","+2402XX-XXX-XXXX","Equatorial Guinea"),
                new TelephoneInfo("er","+291","+2917XX-XXX-XXXX","Eritrea"),
                new TelephoneInfo("ee","+372","+372-(5X)-XXX-XXXX","Estonia"),
                new TelephoneInfo("et","+251","+25191XX-XXX-XXXX","Ethiopia"),
                new TelephoneInfo("fj","+679","+6799XX-XXX-XXXX","Fiji"),
                new TelephoneInfo("fi","+358","+358-(XXX)-XXX-XXXX","Finland"),
                new TelephoneInfo("fr","+33","+33-(XXX)-XXX-XXXX","France"),
                new TelephoneInfo("pf","+689","+6898X-XX-XXXX","French Polynesia"),
                new TelephoneInfo("gf","+594","+5946XX-XX-XXXX","French Guiana"),
                new TelephoneInfo("gm","+220","+2207XX-XXX-XXXX","Gambia"),
                new TelephoneInfo("ge","+995","+995-(XXX)-XXX-XXXX","Georgia"),
                new TelephoneInfo("de","+49","+49-(XXX)-XXX-XXXX","Germany"),
                new TelephoneInfo("gh","+233","+23320XX-XXXX","Ghana"),
                new TelephoneInfo("gi","+350","+35058XX-XXX-XXXX","Gibraltar"),
                new TelephoneInfo("gr","+30","+30-(XXX)-XXX-XXXX","Greece"),
                new TelephoneInfo("gd","+1","+1473X-XX-XXXX","Grenada"),
                new TelephoneInfo("gp","+590","+5906XX-XXXX","Guadeloupe"),
                new TelephoneInfo("gt","+502","+5024XX-XXX-XXXX","Guatemala"),
                new TelephoneInfo("gn","+224","+2246XX-XXX-XXXX","Guinea"),
                new TelephoneInfo("gw","+245","+2456XX-XXX-XXXX","Guinea-Bissau"),
                new TelephoneInfo("gy","+592","+5926XX-XXX-XXXX","Guyana"),
                new TelephoneInfo("ht","+509","+50934XX-XXX-XXXX","Haiti"),
                new TelephoneInfo("hn","+504","+5043XX-XXX-XXXX","Honduras"),
                new TelephoneInfo("hk","+852","+8529XXX-XXXX","Hong Kong"),
                new TelephoneInfo("hu","+36","+36-(XX)-XXX-XXXX","Hungary"),
                new TelephoneInfo("is","+354","+354-(X)-XXX-XXXX","Iceland"),
                new TelephoneInfo("in","+91","+9190XX-XXX-XXXX","India"),
                new TelephoneInfo("id","+62","+62815XX-XXXX","Indonesia"),
                new TelephoneInfo("ir","+98","+98934XX-XXX-XXXX","Iran"),
                new TelephoneInfo("iq","+964","+96474XX-XXX-XXXX","Iraq"),
                new TelephoneInfo("ie","+353","+353-(8X)-XXX-XXXX","Ireland"),
                new TelephoneInfo("il","+972","+97252XX-XXX-XXXX","Israel"),
                new TelephoneInfo("it","+39","+39-(XXXXX)-XXX-XXXX","Italy"),
                new TelephoneInfo("ci","+225","+2250XX-XXX-XXXX","Côte d'Ivoire"),
                new TelephoneInfo("jm","+1","+1876X-XX-XXXX","Jamaica"),
                new TelephoneInfo("jp","+81","+81-(XX)-XXX-XXXX","Japan"),
                new TelephoneInfo("jo","+962","+96278XX-XXX-XXXX","Jordan"),
                new TelephoneInfo("kz","+7","+7700XX-XXX-XXXX","Kazakhstan"),
                new TelephoneInfo("ke","+254","+25470XX-XXX-XXXX","Kenya"),
                new TelephoneInfo("xk","+383","+3834XX-XXX-XXXX","Kosovo"),
                new TelephoneInfo("kw","+965","+9655XX-XXX-XXXX","Kuwait"),
                new TelephoneInfo("kg","+996","+9965XX-XXX-XXXX","Kyrgyzstan"),
                new TelephoneInfo("la","+856","+85620XX-XXX-XXXX","Laos"),
                new TelephoneInfo("lv","+371","+371-(2XX)-XXX-XXXX","Latvia"),
                new TelephoneInfo("lb","+961","+96170XX-XXX-XXXX","Lebanon"),
                new TelephoneInfo("ls","+266","+26658XX-XXX-XXXX","Lesotho"),
                new TelephoneInfo("ly","+218","+21891XX-XXX-XXXX","Libya"),
                new TelephoneInfo("li","+423","+423-7-XXX-XXXX","Liechtenstein"),
                new TelephoneInfo("lt","+370","+370-(6XX)-XXX-XXXX","Lithuania"),
                new TelephoneInfo("lu","+352","+352-(XXX)-XXX-XXXX","Luxembourg"),
                new TelephoneInfo("mo","+853","+8536XX-XXX-XXXX","Macao"),
                new TelephoneInfo("mg","+261","+2613XX-XXX-XXXX","Madagascar"),
                new TelephoneInfo("mw","+265","+2659XX-XXX-XXXX","Malawi"),
                new TelephoneInfo("my","+60","+601XX-XXX-XXXX","Malaysia"),
                new TelephoneInfo("mv","+960","+9607XX-XXX-XXXX","Maldives"),
                new TelephoneInfo("ml","+223","+2234XX-XXX-XXXX","Mali"),
                new TelephoneInfo("mt","+356","+35679XX-XXX-XXXX","Malta"),
                new TelephoneInfo("mq","+596","+5966XX-XXXX","Martinique"),
                new TelephoneInfo("mr","+222","+2226XX-XXX-XXXX","Mauritania"),
                new TelephoneInfo("mu","+230","+2307XX-XXX-XXXX","Mauritius"),
                new TelephoneInfo("mx","+52","+52-1-XXX-XXXX","Mexico"),
                new TelephoneInfo("md","+373","+373-(XXXXXXXX)-XXX-XXXX","Moldova"),
                new TelephoneInfo("mc","+377","+377-(X)-XXX-XXXX","Monaco"),
                new TelephoneInfo("mn","+976","+97670XX-XXX-XXXX","Mongolia"),
                new TelephoneInfo("me","+382","+382-(6X)-XX-XXXX","Montenegro"),
                new TelephoneInfo("ma","+212","+2126XX-XXX-XXXX","Morocco"),
                new TelephoneInfo("mz","+258","+2588XX-XXX-XXXX","Mozambique"),
                new TelephoneInfo("mm","+95","+959XX-XXX-XXXX","Myanmar"),
                new TelephoneInfo("na","+264","+26481XX-XXX-XXXX","Namibia"),
                new TelephoneInfo("nr","+674","+674555XX-XXX-XXXX","Nauru"),
                new TelephoneInfo("np","+977","+97798XX-XXX-XXXX","Nepal"),
                new TelephoneInfo("nl","+31","+31-(6XX)-XXX-XXXX","Netherlands"),
                new TelephoneInfo("nz","+64","+64-(XX)-XXX-XXXX","New Zealand"),
                new TelephoneInfo("ni","+505","+5058XX-XXX-XXXX","Nicaragua"),
                new TelephoneInfo("ng","+234","+234XXXX-XXX-XXXX","Nigeria"),
                new TelephoneInfo("kp","+850","+850XX-XXX-XXXX","Democratic People's Republic of Korea"),
                new TelephoneInfo("no","+47","+47-(XX)-XXX-XXXX","Norway"),
                new TelephoneInfo("om","+968","+968XX-XXX-XXXX","Oman"),
                new TelephoneInfo("pk","+92","+92-(XXX)-XXX-XXXX","Pakistan"),
                new TelephoneInfo("ps","+970","+97056XX-XXX-XXXX","Palestine"),
                new TelephoneInfo("pa","+507","+5076XX-XXX-XXXX","Panama"),
                new TelephoneInfo("pg","+675","+67568XX-XXX-XXXX","Papua New Guinea"),
                new TelephoneInfo("py","+595","+5959XX-XXX-XXXX","Paraguay"),
                new TelephoneInfo("cn","+86","+86-(XXXX)-XXX-XXXX","China"),
                new TelephoneInfo("pe","+51","+519XX-XXX-XXXX","Peru"),
                new TelephoneInfo("ph","+63","+639XX-XXXX-XXX","Philippines"),
                new TelephoneInfo("pl","+48","+48-(XXX)-XXX-XXXX","Poland"),
                new TelephoneInfo("pt","+351","+351-(XXXX)-XXX-XXXX","Portugal"),
                new TelephoneInfo("pr","+1","+1787X-XX-XXXX","Puerto Rico"),
                new TelephoneInfo("qa","+974","+9746XX-XXX-XXXX","Qatar"),
                new TelephoneInfo("cg","+242","+2425XX-XXX-XXXX","Congo"),
                new TelephoneInfo("mk","+389","+389-(XX)-XXX-XXXX","Macedonia"),
                new TelephoneInfo("ro","+40","+40-(XXX)-XXX-XXXX","Romania"),
                new TelephoneInfo("ru","+7","+7-(XXX)-XXX-XXXX","Russian Federation"),
                new TelephoneInfo("rw","+250","+2507XX-XXX-XXXX","Rwanda"),
                new TelephoneInfo("ws","+685","+68577XX-XXX-XXXX","Samoa"),
                new TelephoneInfo("sm","+378","+378-(XXX)-XXX-XXXX","San Marino"),
                new TelephoneInfo("st","+239","+23990XX-XXX-XXXX","Sao Tome and Principe"),
                new TelephoneInfo("sa","+966","+966-(XX)-XXX-XXXX","Saudi Arabia"),
                new TelephoneInfo("sn","+221","+22176XX-XXX-XXXX","Senegal"),
                new TelephoneInfo("rs","+381","+381-(XX)-XXX-XXXX","Serbia"),
                new TelephoneInfo("sc","+248","+2485XX-XXX-XXXX","Seychelles"),
                new TelephoneInfo("sl","+232","+23223XX-XXX-XXXX","Sierra Leone"),
                new TelephoneInfo("sg","+65","+659XX-XXX-XXXX","Singapore"),
                new TelephoneInfo("sk","+421","+421-(XXX)-XXX-XXXX","Slovakia"),
                new TelephoneInfo("si","+386","+386-(XX)-XXX-XXXX","Slovenia"),
                new TelephoneInfo("za","+27","+2784XX-XXX-XXXX","South Africa"),
                new TelephoneInfo("kr","+82","+8216XX-XXX-XXXX","Republic of Korea"),
                new TelephoneInfo("es","+34","+34-6-XXX-XXXX","Spain"),
                new TelephoneInfo("lk","+94","+9471XX-XXX-XXXX","Sri Lanka"),
                new TelephoneInfo("sd","+249","+2499XX-XXX-XXXX","Sudan"),
                new TelephoneInfo("sr","+597","+5978XX-XXX-XXXX","Suriname"),
                new TelephoneInfo("sz","+268","+26860XX-XXX-XXXX","Swaziland"),
                new TelephoneInfo("se","+46","+46-(XX)-XXX-XXXX","Sweden"),
                new TelephoneInfo("ch","+41","+41-(XX)-XXX-XXXX","Switzerland"),
                new TelephoneInfo("sy","+963","+9639XX-XXX-XXXX","Syrian"),
                new TelephoneInfo("tw","+886","+8869XX-XXX-XXXX","Taiwan"),
                new TelephoneInfo("tj","+992","+9929XX-XXX-XXXX","Tajikistan"),
                new TelephoneInfo("tz","+255","+25574XX-XXX-XXXX","United Republic of Tanzania"),
                new TelephoneInfo("th","+66","+668XX-XXX-XXXX","Thailand"),
                new TelephoneInfo("tg","+228","+2289XX-XXX-XXXX","Togo"),
                new TelephoneInfo("tn","+216","+2162XX-XXX-XXXX","Tunisia"),
                new TelephoneInfo("tr","+90","+90-(XXX)-XXX-XXXX","Turkey"),
                new TelephoneInfo("tm","+993","+99365XX-XXX-XXXX","Turkmenistan"),
                new TelephoneInfo("ug","+256","+2567XX-XXX-XXXX","Uganda"),
                new TelephoneInfo("ua","+380","+380-(XX)-XXX-XXXX","Ukraine"),
                new TelephoneInfo("ae","+971","+971-(XX)-XXX-XXXX","United Arab Emirates"),
                new TelephoneInfo("gb","+44","+44-XXXX XXXXXX","United Kingdom"),
                new TelephoneInfo("us","+1","+1-(XXX)-XXX-XXXX","United States of America"),
                new TelephoneInfo("uy","+598","+59891XX-XXX-XXXX","Uruguay"),
                new TelephoneInfo("uz","+998","+99893XX-XXX-XXXX","Uzbekistan"),
                new TelephoneInfo("vu","+678","+6785XX-XXX-XXXX","Vanuatu"),
                new TelephoneInfo("ve","+58","+584XX-XXX-XXXX","Venezuela"),
                new TelephoneInfo("vn","+84","+849XX-XXX-XXXX","Viet Nam"),
                new TelephoneInfo("ye","+967","+9677XX-XX-XXXX","Yemen"),
                new TelephoneInfo("zm","+260","+2609XX-XXX-XXXX","Zambia"),
                new TelephoneInfo("zw","+263","+26371XX-XXX-XXXX","Zimbabwe")

            }.OrderBy(x => x.CountryName).ToList();
    }
}
