// A client of the CalmeRo service host (its CalmeRoService endpoint):
//   CalmeRoClient updates                  components with an update or a new installation (asks the server again)
//   CalmeRoClient components               every component with its download state
//   CalmeRoClient download <id> [only]     download and install the latest release ("only": download only)
// --host URL sets the endpoint (default http://127.0.0.1:18761/CalmeRo/CalmeRoService).
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Galbemex.Services.CalmeRo.Lib.Models;
using Galbemex.Services.CalmeRo.Lib.Services;

namespace CalmeRoClient
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var words = new List<string>(args);
            string host = "http://127.0.0.1:18761/CalmeRo/CalmeRoService";
            int at = words.IndexOf("--host");
            if (at >= 0)
            {
                host = words[at + 1];
                words.RemoveRange(at, 2);
            }
            ICalmeRoService service = new ChannelFactory<ICalmeRoService>(new BasicHttpBinding(), host).CreateChannel();
            switch (words.Count > 0 ? words[0] : "")
            {
                case "updates":
                    Print(service.GetAvailableUpdates());
                    return 0;
                case "components":
                    Print(service.GetComponents());
                    return 0;
                case "download":
                    bool started = service.StartDownloading(long.Parse(words[1]), words.Count > 2 && words[2] == "only");
                    Console.WriteLine(started ? "started" : "no such component");
                    return started ? 0 : 1;
                default:
                    Console.WriteLine("CalmeRoClient [--host URL] updates | components | download <id> [only]");
                    return 2;
            }
        }

        private static void Print(UpdateInfo[] components)
        {
            foreach (UpdateInfo c in components)
            {
                Console.WriteLine("{0}\t{1}\tinstalled {2}\tlatest {3} ({4}, {5} bytes)\t{6}%\t{7}", c.ComponentId, c.Name,
                    c.InstalledVersion ?? "-", c.LatestVersion ?? "-", c.ReleaseName, c.PackageSize, c.DownloadPercentage, c.ErrorMessage);
            }
            Console.WriteLine("{0} component(s)", components.Length);
        }
    }
}
