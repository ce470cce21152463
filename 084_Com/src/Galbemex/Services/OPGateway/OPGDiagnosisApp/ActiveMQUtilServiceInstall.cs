using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// Installing the gateway's ActiveMQ broker (activemq_5.10.0 in the gateway folder, run as the
    /// ActiveMQOPG service by its Windows wrapper) and its web console (jetty) settings.
    /// </summary>
    public static class ActiveMQUtilServiceInstall
    {
        private const string AmqFolder = "activemq_5.10.0";
        private const string AmqZipFolder = "apache-activemq-5.10.0";

        /// <summary>Downloads the broker zip from the address in the ActiveMQDownloadUri setting.</summary>
        public static void DownloadActiveMQ(this ActiveMQUtilService service, string zipPath, DownloadProgressChangedEventHandler progress, AsyncCompletedEventHandler completed)
        {
            var client = new WebClient();
            client.DownloadProgressChanged += progress;
            client.DownloadFileCompleted += completed;
            client.DownloadFileCompleted += (sender, e) => client.Dispose();
            client.DownloadFileAsync(new Uri(ConfigurationManager.AppSettings["ActiveMQDownloadUri"]), zipPath);
        }

        public static void UnarchiveActiveMQ(this ActiveMQUtilService service, string zipPath)
        {
            using (var zip = Ionic.Zip.ZipFile.Read(zipPath))
            {
                zip.ExtractAll(Path.GetDirectoryName(zipPath), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>Moves the unpacked broker to the gateway's activemq_5.10.0 folder.</summary>
        public static void DeployActiveMQ(this ActiveMQUtilService service, string unpackFolder, string opgFolder)
        {
            var target = Path.Combine(opgFolder, AmqFolder);
            if (!Directory.Exists(target))
            {
                Directory.Move(Path.Combine(unpackFolder, AmqZipFolder), target);
            }
        }

        public static int ActivateActiveMQ(this ActiveMQUtilService service, string opgFolder) => service.ActivateActiveMQ(opgFolder, opgFolder);

        /// <summary>
        /// Installs and starts the broker's service from the gateway folder (the broker is deployed
        /// there from the setup folder when missing) and returns its port.
        /// </summary>
        public static int ActivateActiveMQ(this ActiveMQUtilService service, string setupFolder, string opgFolder)
        {
            var amqFolder = Path.Combine(opgFolder, AmqFolder);
            if (!Directory.Exists(amqFolder))
            {
                service.DeployActiveMQ(setupFolder, opgFolder);
            }

            if (!service.IsActiveMQServiceInstalled())
            {
                RunWrapper(amqFolder, "InstallService.bat");
            }

            service.StartActiveMQService();
            return service.GetActiveMQPort(Path.Combine(amqFolder, "conf", "activemq.xml"));
        }

        public static void UninstallActiveMQService(this ActiveMQUtilService service, string opgFolder)
        {
            if (service.IsActiveMQServiceInstalled())
            {
                service.StopActiveMQService();
                RunWrapper(Path.Combine(opgFolder, AmqFolder), "UninstallService.bat");
            }
        }

        public static void UninstallActiveMQ(this ActiveMQUtilService service, string opgFolder)
        {
            service.UninstallActiveMQService(opgFolder);
            var amqFolder = Path.Combine(opgFolder, AmqFolder);
            if (Directory.Exists(amqFolder))
            {
                Directory.Delete(amqFolder, true);
            }
        }

        /// <summary>The web console's port: the "port" property of jetty.xml's connector.</summary>
        public static string GetOldJettyPort(this ActiveMQUtilService service, string jettyPath)
        {
            var doc = new XmlDocument();
            doc.Load(jettyPath);
            return doc.GetElementsByTagName("property").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("name") == "port")?.GetAttribute("value") ?? string.Empty;
        }

        /// <summary>
        /// Sets the web console's admin login in jetty-realm.properties ("user: password, admin");
        /// without a user the admin user keeps its name.
        /// </summary>
        public static void SetNewCredentials(this ActiveMQUtilService service, string realmPath, string user, string password)
        {
            var lines = File.ReadAllLines(realmPath).ToList();
            var index = lines.FindIndex(l => !l.TrimStart().StartsWith("#") && l.TrimEnd().EndsWith(", admin"));
            var name = user ?? (index >= 0 ? lines[index].Split(':')[0].Trim() : "admin");
            var line = $"{name}: {password}, admin";
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                lines.Add(line);
            }

            File.WriteAllLines(realmPath, lines);
        }

        private static void RunWrapper(string amqFolder, string script)
        {
            var folder = Path.Combine(amqFolder, "bin", Environment.Is64BitOperatingSystem ? "win64" : "win32");
            using (var process = Process.Start(new ProcessStartInfo(Path.Combine(folder, script)) { WorkingDirectory = folder, UseShellExecute = false, CreateNoWindow = true }))
            {
                process.WaitForExit();
            }
        }
    }
}
