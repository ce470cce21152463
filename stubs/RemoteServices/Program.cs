// Stand-in for the remote web services the plug-ins call (not rebuilt): starts the server and
// serves until it is stopped.
using System;
using System.Threading;

namespace RemoteServices
{
    public static class Program
    {
        /// <summary>
        /// RemoteServices.exe [address], default http://127.0.0.1:5080/.
        /// </summary>
        public static int Main(string[] args)
        {
            var address = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
            using (var server = new StandInServer(address))
            {
                Console.WriteLine("Stand-in services listening on {0}", address);
                foreach (string prefix in server.Prefixes)
                {
                    Console.WriteLine("  {0}{1}/", address, prefix.Trim('/'));
                }

                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}
