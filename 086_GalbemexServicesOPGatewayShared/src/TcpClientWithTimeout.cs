using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Checks that a TCP port answers within a time limit, directly or through the HTTP proxy of
	/// the connection settings (an HTTP CONNECT to the host and port).
	/// </summary>
	public class TcpClientWithTimeout
	{
		private readonly string m_hostname;
		private readonly int m_port;
		private readonly int m_timeoutMilliseconds;
		private readonly IBasicLibLogger m_logger;
		private readonly ConnectionSettings m_connectionSettings;

		public TcpClientWithTimeout(string hostname, int port, int timeoutMilliseconds)
			: this(hostname, port, timeoutMilliseconds, new DefaultIBasicLibLogger(), new ConnectionSettings())
		{
		}

		public TcpClientWithTimeout(string hostname, int port, int timeoutMilliseconds, IBasicLibLogger logger, ConnectionSettings connectionSettings)
		{
			m_hostname = hostname;
			m_port = port;
			m_timeoutMilliseconds = timeoutMilliseconds;
			// A null logger or null settings is replaced by a default, so Connect never meets a
			// null.
			m_logger = logger ?? new DefaultIBasicLibLogger();
			m_connectionSettings = connectionSettings ?? new ConnectionSettings();
		}

		/// <summary>True when the connection was made within the time limit.</summary>
		public bool Connect()
		{
			// With a proxy, the TCP connection goes to the proxy's address. The target host and
			// port travel only in the CONNECT line.
			bool viaProxy = m_connectionSettings.UseProxy;
			string host = viaProxy ? m_connectionSettings.Ip : m_hostname;
			// Anything Convert.ToInt32 throws here happens before the try, so it reaches the
			// caller instead of turning into false.
			int port = viaProxy ? Convert.ToInt32(m_connectionSettings.Port) : m_port;
			using (var client = new TcpClient())
			{
				try
				{
					// On timeout, Wait returns false while the connect runs on; disposing the
					// client ends it. A refused connect surfaces from Wait as AggregateException.
					if (!client.ConnectAsync(host, port).Wait(m_timeoutMilliseconds) || !client.Connected)
					{
						m_logger.Log(LogLevel.Warning, string.Format("No connection to {0}:{1} within {2} ms", host, port, m_timeoutMilliseconds));
						return false;
					}
					// The client is disposed on return, so this only checks the connection; no
					// caller ever gets the open stream.
					return !viaProxy || ConnectThroughProxy(client.GetStream());
				}
				catch (Exception ex) when (ex is AggregateException || ex is SocketException || ex is IOException)
				{
					m_logger.Log(LogLevel.Warning, string.Format("No connection to {0}:{1}", host, port), ex);
					return false;
				}
			}
		}

		private bool ConnectThroughProxy(NetworkStream stream)
		{
			// Bounds the wait for the proxy's answer. A timeout raises IOException, which Connect
			// catches.
			stream.ReadTimeout = m_timeoutMilliseconds;
			var request = new StringBuilder();
			request.AppendFormat("CONNECT {0}:{1} HTTP/1.1\r\nHost: {0}:{1}\r\n", m_hostname, m_port);
			// Basic credentials are Base64 of the UTF-8 "user:password". An empty User sends no
			// Proxy-Authorization header.
			if (!string.IsNullOrEmpty(m_connectionSettings.User))
				request.AppendFormat("Proxy-Authorization: Basic {0}\r\n", Convert.ToBase64String(Encoding.UTF8.GetBytes(m_connectionSettings.User + ":" + m_connectionSettings.Password)));
			request.Append("\r\n");
			byte[] bytes = Encoding.ASCII.GetBytes(request.ToString());
			stream.Write(bytes, 0, bytes.Length);
			// Only the status line is read. "HTTP/1.1 200 Connection established" splits to
			// "HTTP/1.1", "200", … and passes. A closed stream gives "", one part, and false.
			string statusLine = new StreamReader(stream, Encoding.ASCII).ReadLine() ?? string.Empty;
			m_logger.Log(LogLevel.Debug, "Proxy answered " + statusLine);
			string[] parts = statusLine.Split(' ');
			return parts.Length > 1 && parts[1] == "200";
		}
	}
}
