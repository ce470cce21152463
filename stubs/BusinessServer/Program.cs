// Starts the business server stand-in: mono BusinessServer.exe [address]; the user name and
// password come from BUSINESS_SERVER_USER and BUSINESS_SERVER_PASSWORD.
using System;
using System.IO;
using System.Threading;

namespace BusinessServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8731/GenericService");
            string userName = Environment.GetEnvironmentVariable("BUSINESS_SERVER_USER");
            string password = Environment.GetEnvironmentVariable("BUSINESS_SERVER_PASSWORD");
            if (string.IsNullOrEmpty(userName) || password == null)
            {
                Console.Error.WriteLine("Set BUSINESS_SERVER_USER and BUSINESS_SERVER_PASSWORD.");
                return 1;
            }
            string modelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model.xml");
            BusinessServerStandIn standIn;
            using (BusinessServerStandIn.Start(modelPath, address, userName, password, out standIn))
            {
                Console.WriteLine("Business server stand-in listening on " + address);
                new ManualResetEvent(false).WaitOne();
            }
            return 0;
        }
    }
}
