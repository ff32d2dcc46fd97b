/*
 * Chooses whether a missing resource key yields the key or empty text.
 */
namespace UwpToolUpgrader.Localization
{
    public enum LocalizationNotFoundMode
    {
        Default,
        Empty
    }
}
