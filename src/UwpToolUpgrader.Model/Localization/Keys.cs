/*
 * Nests key names by area; each property passes its own name to Culture.Instance.GetText on every
 * read, so results follow the current language and modes.
 */
namespace UwpToolUpgrader.Localization
{
    public static class Keys
    {
        public static class Application
        {
            public static class UserMessages
            {
                public static class Questions
                {
                    public static string AbortUpgrade => Culture.Instance.GetText(nameof(AbortUpgrade));
                }

                public static class Warnings
                {
                    public static string Warning => Culture.Instance.GetText(nameof(Warning));
                }
            }
        }
    }
}
