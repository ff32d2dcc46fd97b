/*
 * Appends one timestamped INFO or ERROR line per call to a log file beside the binaries.
 */
using System;
using System.IO;

namespace UwpToolUpgrader.Model.Management.Logger
{
    public class LoggerManager : ILoggerManager
    {
        private static readonly string _path = Path.Combine(AppContext.BaseDirectory, "UwpToolUpgrader.log");

        public static LoggerManager Instance { get; } = new LoggerManager();

        public void AddLogInfo(string message) => AddLog("INFO", message);

        public void AddLogError(string message) => AddLog("ERROR", message);

        /// <summary>
        /// Writes local time as yyyy-MM-dd HH:mm:ss, then level and message; AppendAllText creates
        /// the file if missing.
        /// </summary>
        private static void AddLog(string level, string message) =>
            File.AppendAllText(_path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {message}{Environment.NewLine}");
    }
}
