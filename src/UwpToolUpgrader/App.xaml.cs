/*
 * Starts the upgrader. The static constructor creates the command-line parser, the settings
 * objects and the logger once. OnStartup then parses the arguments and builds the connection and
 * tool settings from them. It logs the arguments with the password masked, sets the UI culture,
 * and gives a remote client with a four-minute timeout to the download manager before base startup
 * runs. Unhandled exceptions in the domain are logged as errors.
 */
using System;
using System.Windows;
using UwpToolUpgrader.Localization;
using UwpToolUpgrader.Model.CmdLineClients;
using UwpToolUpgrader.Model.Common;
using UwpToolUpgrader.Model.Management.Download;
using UwpToolUpgrader.Model.Management.Logger;
using UwpToolUpgrader.Model.RemoteClients;
using UwpToolUpgrader.Model.RemoteClients.WinScp;
// ReSharper disable StringLiteralTypo

namespace UwpToolUpgrader
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static readonly CommandLine _commandLine;
        private static readonly ConnectionSettings _connectionSettings;
        private static readonly ToolSettings _toolSettings;
        private static readonly ILoggerManager _logger;

        static App()
        {
            _commandLine = new CommandLine();
            _connectionSettings = new ConnectionSettings();
            _toolSettings = new ToolSettings();
            _logger = LoggerManager.Instance;
        }

        private static Culture Culture => Culture.Instance;

        protected override void OnStartup(StartupEventArgs e)
        {
            // Subscribed first so that failures in the setup steps below are logged too.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            string[] args = Environment.GetCommandLineArgs();
            
            // Parsing must come before both Build calls, because they read the parsed values.
            _commandLine.ParseArgs(args);
            _connectionSettings.Build(_commandLine);
            _toolSettings.Build(_commandLine);
            // Logged only after the connection settings are built, because MaskPassword reads the
            // password from them.
            _logger.AddLogInfo("Arguments: " + string.Join(", ", Array.ConvertAll(args, MaskPassword)));

            // Localization language
            Culture.ViewMode = _commandLine.LocalizationViewMode;
            Culture.LocalizationNotFoundMode = _commandLine.KeyNotFoundMode;
            Culture.ChangeLanguage(_commandLine.CultureLocalization);

            IRemoteClient remoteClient = (RemoteClient)new RemoteClientBuilder()
                .Hostname(_connectionSettings.Hostname)
                .UserName(_connectionSettings.Username)
                .Password(_connectionSettings.Password)
                .Port(_connectionSettings.Port)
                .MinutesTimeOut(4);
            DownloadManager.Instance.Init(remoteClient, _logger);

            base.OnStartup(e);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            _logger.AddLogError($"Exception: {e.ExceptionObject}");
        }

        private static string MaskPassword(string arg)
        {
            string password = _connectionSettings.Password;
            // An empty password returns the argument unchanged, because string.Replace throws on
            // an empty search value. For example, with password abc the argument -p=abc becomes
            // -p=********.
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(arg))
            {
                return arg;
            }

            return arg.Replace(password, "********");
        }
    }
}
