/*
 * Holds server and client version counters as an immutable value; the With methods return changed
 * copies.
 */
namespace DordeTor.Library.DataModels
{
    public struct VersionNumber
    {
        public long Server { get; }

        public long Client { get; }

        /// <summary>
        /// Server 5 with Client 3 needs sync; equal counters, or a client ahead such as 6 versus 5,
        /// do not.
        /// </summary>
        public bool IsSyncRequired => Client < Server;

        public VersionNumber(long server, long client)
        {
            Server = server;
            Client = client;
        }

        public VersionNumber WithServer(long server)
        {
            return new VersionNumber(server, Client);
        }

        public VersionNumber WithClient(long client)
        {
            return new VersionNumber(Server, client);
        }

        public override string ToString()
        {
            return $"Server Version: {Server}, Client Version: {Client}";
        }
    }
}
