/*
 * Plain settable connection data: host, credentials, port and timeout, with no validation.
 */
using System;

namespace UwpToolUpgrader.Model.RemoteClients.WinScp
{
    public class RemoteClient : IRemoteClient
    {
        public string Hostname { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public TimeSpan TimeOut { get; set; }
    }
}
