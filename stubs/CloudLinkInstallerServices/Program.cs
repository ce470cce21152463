// Stand-in host for the EJBCA wrapper and TunnelManager services (outside servers): serves both
// over BasicHttp on 127.0.0.1 until Enter is pressed or the process is stopped.
// Usage: CloudLinkInstallerServices.exe [ejbcaPort] [tunnelManagerPort]
using System;
using System.ServiceModel;
using System.Threading;
using Galbemex.Services.OPGateway.InstallerClients.EJBCARef;
using Galbemex.Services.OPGateway.InstallerClients.TunnelManagerRef;

namespace CloudLinkInstallerServices
{
    public static class Program
    {
        public static ServiceHost Host(object service, Type contract, string address)
        {
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string ejbca = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8281") + "/EjbcaWrapper";
            string tm = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8282") + "/TunnelManager";
            using (Host(new EjbcaWrapperService(), typeof(EjbcaWrapper), ejbca))
            using (Host(new TunnelManagerService(), typeof(TunnelManager), tm))
            {
                Console.WriteLine("EJBCA wrapper stand-in on " + ejbca);
                Console.WriteLine("TunnelManager stand-in on " + tm);
                if (Console.In.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
