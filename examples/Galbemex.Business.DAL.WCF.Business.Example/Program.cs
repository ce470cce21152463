// Example: the host's part for the business DAL WCF service (046), which has no host in the tree.
// It opens the service on 127.0.0.1 and calls it as the synchronizer would; the service checks
// the licence when it is created, so with the licensing service refusing, the call ends there.
// Usage: mono Galbemex.Business.DAL.WCF.Business.Example.exe [address]; settings in its .config.
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using Galbemex.Business.DAL.WCF.Business;

namespace Galbemex.Business.DAL.WCF.Business.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8736/BusinessDAL");
            var host = new ServiceHost(typeof(GalbemexBusinessDALWCFService));
            host.AddServiceEndpoint(typeof(IGalbemexBusinessDALWCFService), new BasicHttpBinding(), address);
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            try
            {
                host.Open();
                Console.WriteLine("Service open on " + address);
                var factory = new ChannelFactory<IGalbemexBusinessDALWCFService>(new BasicHttpBinding(), new EndpointAddress(address));
                var service = factory.CreateChannel();
                Console.WriteLine("Change queue count: " + service.EventQueueGetCount());
                ((IClientChannel)service).Close();
                return 0;
            }
            catch (Exception exception) when (exception is FaultException || exception is ApplicationException || exception is CommunicationException)
            {
                Console.WriteLine("Service refused to start: " + exception.Message);
                return 1;
            }
            finally
            {
                host.Abort();
            }
        }
    }
}
