/*
 * Turns name=value arguments into a case-insensitive lookup and exposes typed settings read from
 * it; ParseArgs must run before the properties return anything but their defaults.
 */
using System;
using System.Collections.Generic;
using UwpToolUpgrader.Localization;

namespace UwpToolUpgrader.Model.CmdLineClients
{
    public class CommandLine
    {
        private readonly Dictionary<string, string> _args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Hostname => Get("hostname");
        public string Username => Get("username");
        public string Password => Get("password");
        /// <summary>
        /// A missing or non-numeric value falls back to port 22.
        /// </summary>
        public int Port => int.TryParse(Get("port"), out int port) ? port : 22;
        public string CultureLocalization => Get("culture");
        public LocalizationViewMode LocalizationViewMode => GetMode<LocalizationViewMode>("viewmode");
        public LocalizationNotFoundMode KeyNotFoundMode => GetMode<LocalizationNotFoundMode>("keynotfoundmode");

        public void ParseArgs(string[] args)
        {
            foreach (string arg in args)
            {
                // Only the first '=' splits, so "password=p=w" keeps "p=w"; arguments without '='
                // or starting with it are skipped, and a repeated name overwrites the earlier
                // value.
                int index = arg.IndexOf('=');
                if (index > 0)
                {
                    _args[arg.Substring(0, index)] = arg.Substring(index + 1);
                }
            }
        }

        private string Get(string name) => _args.TryGetValue(name, out string value) ? value : string.Empty;

        /// <summary>
        /// Matches enum names ignoring case; missing or unmatched text yields default(T).
        /// </summary>
        private T GetMode<T>(string name) where T : struct => Enum.TryParse(Get(name), true, out T mode) ? mode : default;
    }
}
