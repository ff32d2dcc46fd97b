/*
 * Keeps one shared instance holding the remote client and logger handed to Init, which must run
 * before either is set.
 */
using UwpToolUpgrader.Model.Management.Logger;
using UwpToolUpgrader.Model.RemoteClients;

namespace UwpToolUpgrader.Model.Management.Download
{
    public class DownloadManager
    {
        private IRemoteClient _remoteClient;
        private ILoggerManager _logger;

        public static DownloadManager Instance { get; } = new DownloadManager();

        public void Init(IRemoteClient remoteClient, ILoggerManager logger)
        {
            _remoteClient = remoteClient;
            _logger = logger;
        }
    }
}
