/*
 * Creates a connection manager from a connection string; the interface has no access modifier, so
 * it is internal to the assembly.
 */
using System.Net.Http;
using Galbemex.Net.DataLake.Client.Constants;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.Log;

namespace Galbemex.Net.DataLake.Client.Upload.Interfaces
{
	interface IConnectionManagerFactory
	{
		IConnectionManager GetConnectionManager(string connectionString);
	}
}
