using System.Globalization;

namespace BrareVia.UI.Helpers
{
    public static class CurrencyHelper
    {
        /// <summary>
        /// A price in dollars with the given number of decimals, e.g. 12.5 with 0 gives "$13".
        /// </summary>
        public static string ToCurrency(double value, int decimals)
            => "$" + value.ToString("N" + decimals, CultureInfo.InvariantCulture);
    }
}
