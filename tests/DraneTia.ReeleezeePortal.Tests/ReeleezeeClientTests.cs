using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DraneTia.ReeleezeePortal;
using DraneTia.ReeleezeePortal.ReeleezeeWebservice;
using ReeleezeePortalService;
using Xunit;

namespace DraneTia.ReeleezeePortal.Tests
{
	/// <summary>The portal stand-in on a free port of 127.0.0.1, shared by the tests.</summary>
	public sealed class PortalFixture : IDisposable
	{
		public PortalFixture()
		{
			Address = "http://127.0.0.1:" + FreePort() + "/PortalConnectorWebService.asmx";
			Portal.Start(new Uri(Address));
		}

		public PortalConnectorService Portal { get; } = new PortalConnectorService();

		public string Address { get; }

		public static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Dispose()
		{
			Portal.Dispose();
		}
	}

	public class ReeleezeeClientTests : IClassFixture<PortalFixture>
	{
		private readonly PortalFixture _fixture;

		public ReeleezeeClientTests(PortalFixture fixture)
		{
			_fixture = fixture;
		}

		/// <summary>
		/// Polls WaitForFinished(50) up to 300 times and returns false if the client still hasn't
		/// finished. Exceptions from WaitForFinished are not caught, so the tests can assert on
		/// them through Wait.
		/// </summary>
		private static bool Wait(ReeleezeeClient client)
		{
			for (int i = 0; i < 300; i++)
			{
				if (client.WaitForFinished(50)) return true;
			}
			return false;
		}

		[Fact]
		public void SendDocumentDeliversTheDocumentToThePortal()
		{
			var client = new ReeleezeeClient(_fixture.Address, "user", "secret");
			// The euro sign checks that non-ASCII text reaches the portal unchanged.
			client.SendDocument("<xbrl>€ 12,50</xbrl>", "send.xbrl");

			Assert.True(Wait(client));
			Assert.Null(client.LastException);
			Assert.Equal("<xbrl>€ 12,50</xbrl>", _fixture.Portal.Documents["send.xbrl"]);
		}

		[Fact]
		public void GetStatusReadsTheStatusAndResultMessage()
		{
			// The file is stored in the portal first, so that GetStatus finds it and reports
			// Delivered, with the stored document as its result message.
			_fixture.Portal.Documents["status.xbrl"] = "<xbrl/>";
			var client = new ReeleezeeClient(_fixture.Address, "user", "secret");
			client.GetStatus("status.xbrl");

			Assert.True(Wait(client));
			Assert.Equal((ExternalTaxDeclarationStatus.Delivered, "<xbrl/>"), (client.LastStatus, client.LastResultMessage));
		}

		[Fact]
		public void FailedDeliveryResultIsThrownByEveryLaterWait()
		{
			_fixture.Portal.Documents["old.xbrl"] = "<xbrl/>";
			var client = new ReeleezeeClient(_fixture.Address, "user", "secret");
			client.GetStatus("old.xbrl");
			Assert.True(Wait(client));

			// The same client is reused after a successful call, to show that a failure replaces
			// the earlier status.
			client.GetStatus("unknown.xbrl");
			var exception = Assert.Throws<ApplicationException>(() => Wait(client));
			Assert.Equal("Unknown file: unknown.xbrl", exception.Message);
			// Assert.Same proves that a later wait rethrows the stored exception object rather
			// than building a new one.
			Assert.Same(exception, Assert.Throws<ApplicationException>(() => client.WaitForFinished(1)));
			// The status of the earlier call is not left behind.
			Assert.Equal((ExternalTaxDeclarationStatus.Unknown, ""), (client.LastStatus, client.LastResultMessage));
		}

		[Fact]
		public void UnreachablePortalEndsInACommunicationException()
		{
			// FreePort hands back a port that nothing listens on, so the connection fails.
			var client = new ReeleezeeClient("http://127.0.0.1:" + PortalFixture.FreePort() + "/PortalConnectorWebService.asmx", "user", "secret");
			client.SendDocument("<xbrl/>", "lost.xbrl");

			// The connection failure surfaces as a CommunicationException from the polling, not
			// from SendDocument.
			var exception = Assert.Throws<CommunicationException>(() => Wait(client));
			Assert.StartsWith("Unable to create a connection to the Reeleezee web service", exception.Message);
		}
	}
}
