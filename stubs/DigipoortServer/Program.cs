// Stand-in for the Digipoort services (not rebuilt): starts the HTTPS stand-in until stopped.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace DigipoortServer
{
    public static class Program
    {
        /// <summary>
        /// DigipoortServer.exe certificate-folder [port] — the folder made by make-test-certificates.sh.
        /// </summary>
        public static int Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "/tmp/biv-test-certificates";
            int port = args.Length > 1 ? int.Parse(args[1]) : 5443;
            var server = new X509Certificate2(System.IO.Path.Combine(folder, "server.pfx"), string.Empty, X509KeyStorageFlags.Exportable);
            var issuer = new X509Certificate2(System.IO.Path.Combine(folder, "ca.crt"));
            using (new DigipoortStandIn(port, server, issuer))
            {
                Console.WriteLine("Digipoort stand-in listening on https://127.0.0.1:{0}/cpl/aanleverservice/1.2 and .../statusinformatieservice/1.2", port);
                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}
