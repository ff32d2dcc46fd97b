/*
 * Holds connection values copied from a parsed CommandLine; the private setters leave Build as the
 * only way to fill them, so they stay null or zero before it runs.
 */
using UwpToolUpgrader.Model.CmdLineClients;

namespace UwpToolUpgrader.Model.Common
{
    public class ConnectionSettings
    {
        public string Hostname { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public int Port { get; private set; }

        public void Build(CommandLine commandLine)
        {
            Hostname = commandLine.Hostname;
            Username = commandLine.Username;
            Password = commandLine.Password;
            Port = commandLine.Port;
        }
    }
}
