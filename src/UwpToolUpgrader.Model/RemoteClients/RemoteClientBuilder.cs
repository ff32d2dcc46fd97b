/*
 * Fills one RemoteClient through chained setters, each returning the builder, and hands it out by
 * explicit cast.
 */
using System;
using UwpToolUpgrader.Model.RemoteClients.WinScp;

namespace UwpToolUpgrader.Model.RemoteClients
{
    public class RemoteClientBuilder
    {
        private readonly RemoteClient _client = new RemoteClient();

        public RemoteClientBuilder Hostname(string hostname)
        {
            _client.Hostname = hostname;
            return this;
        }

        public RemoteClientBuilder UserName(string userName)
        {
            _client.UserName = userName;
            return this;
        }

        public RemoteClientBuilder Password(string password)
        {
            _client.Password = password;
            return this;
        }

        public RemoteClientBuilder Port(int port)
        {
            _client.Port = port;
            return this;
        }

        /// <summary>
        /// Stores whole minutes as a TimeSpan, so 5 becomes 00:05:00.
        /// </summary>
        public RemoteClientBuilder MinutesTimeOut(int minutes)
        {
            _client.TimeOut = TimeSpan.FromMinutes(minutes);
            return this;
        }

        /// <summary>
        /// Returns the same instance the builder keeps, so setters called after the cast still
        /// change that client; fields never set stay null or zero.
        /// </summary>
        public static explicit operator RemoteClient(RemoteClientBuilder builder) => builder._client;
    }
}
