// Example: sends an XBRL document to the Reeleezee portal stand-in on 127.0.0.1 and asks for its status.
using System;
using DraneTia.ReeleezeePortal;
using ReeleezeePortalService;

namespace ReeleezeePortalExample
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/PortalConnectorWebService.asmx";
			using (var portal = new PortalConnectorService())
			{
				// The portal is started before the client sends to it.
				portal.Start(new Uri(address));

				var client = new ReeleezeeClient(address, "user", "password");
				client.SendDocument("<xbrl>VAT return 2026-Q4</xbrl>", "vat-2026-q4.xbrl");
				// Polls until the send finishes, with no overall limit.
				while (!client.WaitForFinished(100)) { }
				// The indexer throws if the portal did not keep the document under this name.
				Console.WriteLine("SendDocument: the portal keeps {0} = {1}", "vat-2026-q4.xbrl", portal.Documents["vat-2026-q4.xbrl"]);

				client.GetStatus("vat-2026-q4.xbrl");
				while (!client.WaitForFinished(100)) { }
				Console.WriteLine("GetStatus: {0}, result message {1}", client.LastStatus, client.LastResultMessage);
			}
			return 0;
		}
	}
}
