/*
 * Checks how raw arguments become ConnectionSettings.
 */
using UwpToolUpgrader.Model.CmdLineClients;
using UwpToolUpgrader.Model.Common;
using Xunit;

namespace UwpToolUpgrader.Tests
{
    public class StartTests
    {
        [Fact]
        public void ParsedArgumentsBuildTheConnectionSettings()
        {
            var commandLine = new CommandLine();
            // The first argument lacks '=' and is dropped; "HostName" matches ignoring case, "p=w"
            // keeps its second '=', "ssh" fails parsing so the port becomes 22, and the username
            // stays empty.
            commandLine.ParseArgs(new[] { "UwpToolUpgrader.dll", "HostName=host", "password=p=w", "port=ssh" });
            var settings = new ConnectionSettings();
            settings.Build(commandLine);

            Assert.Equal(("host", "", "p=w", 22), (settings.Hostname, settings.Username, settings.Password, settings.Port));
        }
    }
}
