/*
 * Chooses between showing translated text or the raw key names.
 */
namespace UwpToolUpgrader.Localization
{
    public enum LocalizationViewMode
    {
        Default,
        Key
    }
}
