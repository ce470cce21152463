// Example of the desktop client's part for the Biv plug-in: the client builds the connection
// settings with the plug-in's ConnectionSettingsBuilder, loads the user's certificate and calls the
// delivery or status service. Usage:
//   BivHost <client.pfx> <ca.crt> deliver <file> <berichtsoort> <sender number> [Name=Value ...]
//   BivHost <client.pfx> <ca.crt> status <kenmerk> [Name=Value ...]
// Name=Value sets a setting (e.g. DeliveryServiceAddress=https://127.0.0.1:5443/cpl/aanleverservice/1.2);
// ca.crt is the issuer the client trusts for the server's certificate.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Biv;
using Galbemex.Biv.AVWin;
using Galbemex.Biv.DeliveryService;

namespace BivHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var certificate = new X509Certificate2(args[0], string.Empty);
            var issuer = new X509Certificate2(args[1]);
            ServicePointManager.ServerCertificateValidationCallback = (sender, server, chain, errors) =>
                chain != null && chain.ChainElements.Cast<X509ChainElement>().Any(element => element.Certificate.Thumbprint == issuer.Thumbprint)
                || new X509Certificate2(server).Issuer == issuer.Subject;

            var builder = new ConnectionSettingsBuilder();
            foreach (string setting in args.Where(arg => arg.Contains("=")))
            {
                int split = setting.IndexOf('=');
                builder.SetSetting(setting.Substring(0, split), setting.Substring(split + 1));
            }

            var settings = (ConnectionSettings)builder.BuildConnectionSettings();
            try
            {
                if (args[2] == "deliver")
                {
                    DeliveryResponse response = new BIVDeliveryService().Deliver(certificate, settings, new DeliveryRequest
                    {
                        FileName = Path.GetFileName(args[3]), MimeType = "text/xml", Content = File.ReadAllBytes(args[3]),
                        MessageType = args[4], IdentityNumber = args[5], IdentityType = "Fi", Role = "Bedrijf", Reference = Guid.NewGuid().ToString("N"),
                    });
                    Console.WriteLine("kenmerk: {0}\nberichtsoort: {1}\naangeleverd: {2:o}", response.Id, response.MessageType, response.Timestamp);
                }
                else
                {
                    foreach (var status in new BIVStatusService().GetStatusesById(certificate, settings, args[3]))
                    {
                        Console.WriteLine("{0} {1} {2:o}{3}", status.Code, status.Description, status.Timestamp, status.ErrorCode == null ? string.Empty : " " + status.ErrorCode);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}: {1}", ex.GetType().Name, ex.Message);
                Console.Error.WriteLine(ex);
                return 1;
            }
        }
    }
}
