/*
 * Marker interface with no members, implemented by the WinScp RemoteClient.
 */
namespace UwpToolUpgrader.Model.RemoteClients
{
    public interface IRemoteClient
    {
    }
}
