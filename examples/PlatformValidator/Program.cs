using System;
using System.Configuration;
using System.IO;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Destinations;
using Galbemex.Services.PlatformValidator.Core;
using Galbemex.Services.PlatformValidator.Core.Diagnostics;
using PlatformValidatorIssueServer;

namespace PlatformValidatorExample
{
    /// <summary>
    /// Does the installer's validation page's part without its window: starts the issue server
    /// stand-in on the folder given as first argument, downloads its issues into Issues/, and runs the
    /// validator with the other arguments (e.g. /NoGui /Repair /Log:run.log). Writes report.xml and
    /// logs to logs/validator.log; returns the number of failed issues.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            DefaultLoggerImpl logger = (DefaultLoggerImpl)Galbemex.Core.Diagnostics.Log.LogManager.GetLogger("PlatformValidatorExample");
            logger.SeverityLevel = Level.all;
            logger.Destinations.Add(new RawLogDestination { RootLogPath = Path.Combine(baseDir, "logs"), File = "validator.log" });
            Sys.SetExternalLogger(logger);

            Directory.CreateDirectory(Path.Combine(baseDir, "Issues"));
            using (new IssueServer(ConfigurationManager.AppSettings["PlatformValidatorServerUri"], Path.GetFullPath(args[0])))
            using (ValidatorManager manager = ValidatorManager.Create("Issues"))
            {
                manager.DownloadIssues();
                manager.Reload();
                string[] validatorArgs = new string[args.Length - 1];
                Array.Copy(args, 1, validatorArgs, 0, validatorArgs.Length);
                int failed = manager.Execute(validatorArgs);
                foreach (Issue issue in manager.Issues)
                    Console.WriteLine("{0} {1}: {2}", issue.Id, issue.Version, issue.State);
                using (FileStream report = File.Create(Path.Combine(baseDir, "report.xml")))
                    manager.Report(report);
                Console.WriteLine("Failed: {0}", failed);
                return failed;
            }
        }
    }
}
