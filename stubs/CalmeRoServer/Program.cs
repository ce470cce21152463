// Stand-in for the CalmeRo update server and its package download server (127.0.0.1 only):
//   CalmeRoServer --data DIR [--soap URL] [--files URL] [--key PFX] [--break-at BYTES]
// DIR holds catalog.xml and the package files in DIR/files. The signing key is the test key
// test-signing.pfx (password "test"); test-signing.cer is its certificate for the clients.
using System;
using System.IO;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;

namespace CalmeRoServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = ".", soap = "http://127.0.0.1:18771/CalmeRoWebService", files = "http://127.0.0.1:18772/files/";
            string key = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-signing.pfx");
            long breakAt = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--soap": soap = args[i + 1]; break;
                    case "--files": files = args[i + 1]; break;
                    case "--key": key = args[i + 1]; break;
                    case "--break-at": breakAt = long.Parse(args[i + 1]); break;
                }
            }
            var host = new ServiceHost(new CalmeRoWebService(data, files));
            host.AddServiceEndpoint(typeof(ICalmeRoWebService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, soap);
            host.Open();
            new PackageFileServer(files, Path.Combine(data, "files"), new X509Certificate2(key, "test", X509KeyStorageFlags.Exportable), breakAt).Start();
            Console.WriteLine("CalmeRo server at {0}, packages at {1}", soap, files);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
