using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Names and ports of this machine.
	/// </summary>
	public static class ServiceUtil
	{
		/// <summary>The first port from the given one up that no listener uses, or 0 when none is free.</summary>
		public static int GetFreePort(int startPort)
		{
			for (int port = startPort; port <= IPEndPoint.MaxPort; port++)
			{
				var listener = new TcpListener(IPAddress.Any, port);
				try
				{
					listener.Start();
					return port;
				}
				catch (SocketException)
				{
				}
				finally
				{
					listener.Stop();
				}
			}
			return 0;
		}

		public static string GetHostName() => Dns.GetHostName();

		/// <summary>The fully qualified name of this machine.</summary>
		public static string GetFullMachineName() => Dns.GetHostEntry(Dns.GetHostName()).HostName;

		public static string GetNetBiosName() => System.Environment.MachineName;

		/// <summary>The names and addresses by which this machine reaches itself.</summary>
		public static List<string> LocalhostAddresses()
		{
			var addresses = new List<string> { "localhost", "127.0.0.1", "::1", GetHostName() };
			addresses.AddRange(Dns.GetHostAddresses(GetHostName()).Select(a => a.ToString()));
			return addresses.Distinct().ToList();
		}
	}
}
