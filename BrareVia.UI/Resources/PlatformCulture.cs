namespace BrareVia.UI.Resources
{
    /// <summary>
    /// A platform's culture name, e.g. "en-US" or "en_US", and its language code ("en").
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            var name = platformCultureString.Replace("_", "-");
            var dashIndex = name.IndexOf('-');
            LanguageCode = dashIndex > 0 ? name.Substring(0, dashIndex) : name;
        }

        public string LanguageCode { get; }
    }
}
