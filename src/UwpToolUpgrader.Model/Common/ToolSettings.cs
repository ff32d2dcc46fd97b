/*
 * Build takes a CommandLine and reads or sets nothing.
 */
using UwpToolUpgrader.Model.CmdLineClients;

namespace UwpToolUpgrader.Model.Common
{
    public class ToolSettings
    {
        public void Build(CommandLine commandLine)
        {
        }
    }
}
