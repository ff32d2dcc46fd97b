/*
 * Resolves localized text for a key through one shared instance, using the language set by
 * ChangeLanguage and the modes for key display and misses.
 */
using System.Globalization;
using System.Resources;

namespace UwpToolUpgrader.Localization
{
    public class Culture
    {
        private readonly ResourceManager _resources = new ResourceManager(typeof(Culture));
        private CultureInfo _language;

        public static Culture Instance { get; } = new Culture();

        public LocalizationViewMode ViewMode { get; set; }
        public LocalizationNotFoundMode LocalizationNotFoundMode { get; set; }

        public void ChangeLanguage(string name) => _language = new CultureInfo(name);

        public string GetText(string key)
        {
            if (ViewMode == LocalizationViewMode.Key)
            {
                return key;
            }

            // Until ChangeLanguage runs the culture is null, so ResourceManager uses the current
            // UI culture; a missing key gives empty text or the key itself.
            return _resources.GetString(key, _language)
                ?? (LocalizationNotFoundMode == LocalizationNotFoundMode.Empty ? string.Empty : key);
        }
    }
}
