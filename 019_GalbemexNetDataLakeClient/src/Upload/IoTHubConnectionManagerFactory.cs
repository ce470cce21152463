/*
 * Creates a new IoTHubConnectionManager for each connection string, passing the string on
 * unchanged, so any parsing error surfaces from this call.
 */
using Galbemex.Net.DataLake.Client.Upload.Interfaces;

namespace Galbemex.Net.DataLake.Client.Upload
{
    internal class IoTHubConnectionManagerFactory : IConnectionManagerFactory
    {
        public IConnectionManager GetConnectionManager(string connectionString)
        {
            return new IoTHubConnectionManager(connectionString);
        }
    }
}
