/*
 * Checks that parsed arguments drive the shared Culture's language and modes.
 */
using UwpToolUpgrader.Localization;
using UwpToolUpgrader.Model.CmdLineClients;
using Xunit;

namespace UwpToolUpgrader.Tests
{
    public class CultureTests
    {
        [Fact]
        public void TextsFollowTheParsedLanguageAndModes()
        {
            var commandLine = new CommandLine();
            commandLine.ParseArgs(new[] { "culture=de", "keynotfoundmode=empty" });
            Culture culture = Culture.Instance;
            // Culture is a shared singleton, so these assignments also affect any other test that
            // reads it.
            culture.ViewMode = commandLine.LocalizationViewMode;
            culture.LocalizationNotFoundMode = commandLine.KeyNotFoundMode;
            culture.ChangeLanguage(commandLine.CultureLocalization);

            Assert.Equal("Warnung", Keys.Application.UserMessages.Warnings.Warning);
            // keynotfoundmode=empty makes an unknown key return empty text.
            Assert.Equal("", culture.GetText("NoSuchKey"));
            // Key mode skips resources and returns the key name itself.
            culture.ViewMode = LocalizationViewMode.Key;
            Assert.Equal("AbortUpgrade", Keys.Application.UserMessages.Questions.AbortUpgrade);
        }
    }
}
