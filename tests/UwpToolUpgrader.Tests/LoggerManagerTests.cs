/*
 * Confirms each log call appends one line ending in its level and message.
 */
using System;
using System.IO;
using UwpToolUpgrader.Model.Management.Logger;
using Xunit;

namespace UwpToolUpgrader.Tests
{
    public class LoggerManagerTests
    {
        [Fact]
        public void EachCallAppendsOneLineWithItsLevel()
        {
            // A fresh GUID tells this run's lines apart from earlier entries.
            string id = Guid.NewGuid().ToString();
            LoggerManager.Instance.AddLogInfo(id + " first");
            LoggerManager.Instance.AddLogError(id + " second");

            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "UwpToolUpgrader.log"));
            // The two calls end the file, so ^2 and ^1 pick them.
            Assert.EndsWith($"INFO {id} first", lines[^2]);
            Assert.EndsWith($"ERROR {id} second", lines[^1]);
        }
    }
}
