/*
 * Checks TelephoneInfoService's validation, country lookup and masking of international numbers.
 * One shared service instance is used for every case.
 */
using BrareVia.Core.Services.Telephone;
using Xunit;

namespace BrareVia.Tests.Core
{
    public class TelephoneTests
    {
        readonly TelephoneInfoService _service = new TelephoneInfoService();

        /// <summary>
        /// The dialling codes range from one to three digits, so the lookup has to match prefixes
        /// of different lengths.
        /// </summary>
        [Theory]
        [InlineData("+61412345678", "au", "+61")]
        [InlineData("+14155552671", "us", "+1")]
        [InlineData("+96892123456", "om", "+968")]
        [InlineData("+68987123456", "pf", "+689")]
        [InlineData("+38344123456", "xk", "+383")]
        public void ValidNumberIsAcceptedAndFoundInItsCountry(string number, string country, string dialling)
        {
            Assert.True(_service.IsValid(number));
            Assert.True(_service.IsValid(number, country));
            var info = _service.GetPhoneInfoFromNumber(number);
            Assert.Equal(country, info.CountryCode);
            Assert.Equal(dialling, info.StartWithNumber);
        }

        /// <summary>
        /// The rejected cases are a number without a leading '+', a number too short for its
        /// prefix, a valid number checked against the wrong country, and an empty string.
        /// </summary>
        [Theory]
        [InlineData("0412345678", null)]
        [InlineData("+6141234", null)]
        [InlineData("+61412345678", "nz")]
        [InlineData("", null)]
        public void InvalidNumberIsRejected(string number, string country)
        {
            Assert.False(_service.IsValid(number, country));
        }

        [Fact]
        public void UnparsableNumberHasNoCountry()
        {
            // Without a '+' prefix and with spaces in it, the number is expected to give no info
            // object at all, not an empty one.
            Assert.Null(_service.GetPhoneInfoFromNumber("0412 345 678"));
        }

        [Theory]
        [InlineData("+15551234567", "us", "+1-(555)-123-4567")]
        [InlineData("+61412345678", "au", "+61412-345-678")]
        public void NumberIsMaskedByItsCountryFormat(string raw, string country, string masked)
        {
            Assert.Equal(masked, _service.GetMaskedNumber(raw, country));
        }

        [Fact]
        public void TheTwoCongosAreDifferentCountries()
        {
            // The "cd" and "cg" codes are expected to give different info, so the two countries
            // are not merged.
            Assert.NotEqual(_service.GetPhoneInfoFromCountryCode("cd"), _service.GetPhoneInfoFromCountryCode("cg"));
        }
    }
}
