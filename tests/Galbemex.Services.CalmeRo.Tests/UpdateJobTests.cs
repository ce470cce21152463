/*
 * Builds a complete update environment once per class and drives the automatic update job through
 * it. UpdateServer sets up a business host with MyPlugin 1.0 installed and a package for MyPlugin
 * 1.1. It also provides a catalog served over a SOAP endpoint, a package file server with the
 * BreakAt cut-off, stored settings that make the component due at once, and a fresh log database.
 * UpdateJobTests lists the component and runs two scheduler rounds: the first download breaks off
 * and is logged; the second resumes, installs and reschedules.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using CalmeRoServer;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Service;
using Microsoft.Win32;
using Xunit;

// The tests open WCF hosts; Mono's table of HTTP listeners is not safe to open from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galbemex.Services.CalmeRo.Tests
{
    /// <summary>
    /// The CalmeRo server stand-in (packages cut off after 100000 bytes when sent from the start),
    /// a business host with MyPlugin 1.0 installed, and the log database.
    /// </summary>
    public class UpdateServer : IDisposable
    {
        /// <summary>
        /// This is the SOAP endpoint's port; package files are served on the next port.
        /// </summary>
        public const string SoapUrl = "http://127.0.0.1:18871/CalmeRoWebService";
        public const long BreakAt = 100000;
        public static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalmeRoTest");
        public static readonly string Business = Path.Combine(Root, "business");
        /// <summary>
        /// The HKCU key whose subkey holds the business host's program path; Dispose removes it
        /// again.
        /// </summary>
        private const string BusinessKey = @"Software\Galbemex\Galbemex Business";
        private readonly ServiceHost m_host;

        public UpdateServer()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // Removing both folders first makes each run start from an empty tree, with no partial
            // download left over.
            foreach (string dir in new[] { Root, Path.Combine(baseDir, "CalmeRoTestData") })
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
            string server = Path.Combine(Root, "server"), package = Path.Combine(Root, "package");
            string pluginFolder = Path.Combine(Business, "Plugins", "MyPlugin");
            Directory.CreateDirectory(Path.Combine(server, "files"));
            Directory.CreateDirectory(package);
            Directory.CreateDirectory(pluginFolder);
            // The host config points to Plugins/Plugins.xml, which includes MyPlugin/Plugins.xml,
            // which names MyPlugin.dll; the second test checks this chain after install.
            File.WriteAllText(Path.Combine(Business, "Galbemex.BusinessHost.exe.config"),
                "<configuration><galbemex.businessServices><settings><plugins path=\"Plugins/Plugins.xml\" /></settings></galbemex.businessServices></configuration>");
            File.WriteAllText(Path.Combine(Business, "Plugins", "Plugins.xml"), "<Plugins><Include path=\"MyPlugin/Plugins.xml\" /></Plugins>");
            File.WriteAllText(Path.Combine(pluginFolder, "Plugins.xml"), "<Plugins><Component path=\"MyPlugin.dll\" class=\"MyPlugin\" /></Plugins>");
            WritePlugin(pluginFolder, "1.0.0.0");
            // PROG_PATH tells the updater where the business host is installed.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BusinessKey + @"\CurrentVersion\Miscellaneous"))
            {
                key.SetValue("PROG_PATH", Business);
            }

            WritePlugin(package, "1.1.0.0");
            File.Copy(Path.Combine(pluginFolder, "Plugins.xml"), Path.Combine(package, "Plugins.xml"));
            // 150000 random bytes from a fixed seed compress poorly, so the zip is the same every
            // run and larger than BreakAt, and the first download is always cut off.
            var resources = new byte[150000];
            new Random(1).NextBytes(resources);
            File.WriteAllBytes(Path.Combine(package, "Resources.bin"), resources);
            File.WriteAllText(Path.Combine(package, "PackageDescription.xml"),
                "<packagedescription name=\"MyPlugin\" version=\"1.1.0.0\"><action actiontype=\"vbusPlugin\"><relativeInstallPath>MyPlugin</relativeInstallPath></action></packagedescription>");
            // Only the 1.1 zip is placed on the server; the 1.0 release in the catalog matches the
            // plugin already installed.
            ZipFile.CreateFromDirectory(package, Path.Combine(server, "files", "MyPlugin-1.1.zip"));
            // Release 101, a HOT_FIX, is the newest and the one the job should fetch; component id
            // 10 and release id 101 reappear in the log queries.
            File.WriteAllText(Path.Combine(server, "catalog.xml"),
                "<Catalog><Component id=\"10\" name=\"MyPlugin\" installType=\"PLUGIN\">" +
                "<Release id=\"100\" name=\"MyPlugin 1.0\" ver=\"1.0.0.0\" file=\"MyPlugin-1.0.zip\" date=\"2026-01-01\" />" +
                "<Release id=\"101\" name=\"MyPlugin 1.1\" ver=\"1.1.0.0\" file=\"MyPlugin-1.1.zip\" date=\"2026-12-01\" type=\"HOT_FIX\" />" +
                "</Component></Catalog>");

            Directory.CreateDirectory(Path.Combine(baseDir, "CalmeRoTestData"));
            // Mode autoInstall with a next start time long past makes the component due on the
            // first round.
            File.WriteAllText(Path.Combine(baseDir, "CalmeRoTestData", "DownloadSettings.xml"),
                "<DownloadSettings><DefaultSettings><Mode>autoInstall</Mode><IntervalResolution>daily</IntervalResolution>" +
                "<NextStartTime>2000-01-01T00:00:00</NextStartTime><LastStartTime>2000-01-01T00:00:00</LastStartTime></DefaultSettings></DownloadSettings>");

            string db = Path.Combine(baseDir, "CalmeRoTestLogs.db");
            File.Delete(db);
            // The log database is rebuilt from LogsDB.sql so every count starts at zero.
            using (var connection = new SQLiteConnection("Data Source=" + db))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(baseDir, "LogsDB.sql"));
                command.ExecuteNonQuery();
            }

            m_host = new ServiceHost(new CalmeRoWebService(server, "http://127.0.0.1:18872/files/"));
            m_host.AddServiceEndpoint(typeof(ICalmeRoWebService), new BasicHttpBinding(), SoapUrl);
            m_host.Open();
            // Serves the files folder on the second port with the certificate from
            // test-signing.pfx and the BreakAt cut-off.
            new PackageFileServer("http://127.0.0.1:18872/files/", Path.Combine(server, "files"),
                new X509Certificate2(Path.Combine(baseDir, "test-signing.pfx"), "test", X509KeyStorageFlags.Exportable), BreakAt).Start();
        }

        private static void WritePlugin(string folder, string version)
        {
            var name = new AssemblyName("MyPlugin") { Version = new Version(version) };
            // AssemblyBuilderAccess.Save writes the assembly into the given folder, so the
            // installed and packaged DLLs differ only in their version.
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, folder);
            assembly.DefineDynamicModule("MyPlugin", "MyPlugin.dll").DefineType("MyPlugin", TypeAttributes.Public).CreateType();
            assembly.Save("MyPlugin.dll");
        }

        public static ApplicationComponent MyPlugin()
        {
            // Single() requires the catalog to list exactly one component, and UpdateLatestRelease
            // must run before LatestRelease is read.
            var component = (ApplicationComponent)new ServerAccessClient(SoapUrl).ListAllComponents().Single();
            component.UpdateLatestRelease();
            return component;
        }

        /// <summary>Runs a COUNT query whose values are the parameters @p0, @p1, ...</summary>
        public static long Count(string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalmeRoTestLogs.db")))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                // Binds the values to @p0, @p1 and so on, by position.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                // SQLite returns COUNT(*) as a 64-bit integer, so the cast to long holds.
                return (long)command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            m_host.Close();
            // Passing false means no exception is thrown if the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree(BusinessKey, false);
        }
    }

    public class UpdateJobTests : IClassFixture<UpdateServer>
    {
        [Fact]
        public void UpdateServer_ListsComponentWithLatestReleaseAndPackageSize()
        {
            ApplicationComponent component = UpdateServer.MyPlugin();

            Assert.Equal("MyPlugin", component.Name);
            Assert.Equal(new Version(1, 1, 0, 0), component.LatestRelease.Version);
            Assert.Equal(ReleaseType.HotFix, component.LatestRelease.ReleaseType);
            // The reported package size must equal the zip's length on disk.
            Assert.Equal(new FileInfo(Path.Combine(UpdateServer.Root, "server", "files", "MyPlugin-1.1.zip")).Length,
                new ServerAccessClient(UpdateServer.SoapUrl).GetPackageSize(component.LatestRelease));
        }

        [Fact]
        public void AutomaticRounds_LogCutOffDownload_ThenResumeVerifyInstallPluginAndReschedule()
        {
            // Both are singletons; after starting and stopping the scheduler, the test runs each
            // round itself with RunDueActions.
            ComponentManger manager = ComponentManger.Instance;
            manager.Initialize(new ServerAccessClient(UpdateServer.SoapUrl), Access.Settings.Instance, new ComponentDownloader());
            AutomaticActionSchedueler scheduler = AutomaticActionSchedueler.Instance;
            scheduler.Start(manager);
            scheduler.Stop();
            DateTime nextRun;

            // In round 1 the transfer breaks at BreakAt, so one DownloadFailed error is logged for
            // release 101 and exactly BreakAt bytes are kept for resuming.
            scheduler.RunDueActions();
            Assert.Equal(1, UpdateServer.Count("SELECT COUNT(*) FROM Error WHERE Message = @p0 AND ReleaseId = @p1", "DownloadFailed", 101));
            Assert.Equal(UpdateServer.BreakAt, manager.Components.Single().InstalledComponent.GetServiceDownloadedSize());
            // The next run stays in the past, so the failed download is due again straight away.
            manager.Settings.GetComponentDownloadSettings(10).GetNextRun(out nextRun);
            Assert.True(nextRun < DateTime.Now);

            // Round 2 continues the cut-off download and installs 1.1 over the 1.0 DLL.
            scheduler.RunDueActions();
            Assert.Equal(new Version(1, 1, 0, 0), AssemblyName.GetAssemblyName(Path.Combine(UpdateServer.Business, "Plugins", "MyPlugin", "MyPlugin.dll")).Version);
            // The include chain in Plugins.xml must survive the install.
            Assert.Contains("MyPlugin/Plugins.xml", File.ReadAllText(Path.Combine(UpdateServer.Business, "Plugins", "Plugins.xml")));
            // Expects one Download row and one Install row for component 10, release 101.
            Assert.Equal(2, UpdateServer.Count("SELECT COUNT(*) FROM LogUpdate WHERE ComponentId = @p0 AND ReleaseId = @p1 AND Type IN (@p2, @p3)", 10, 101, "Download", "Install"));
            // After the successful round, the daily schedule moves its next run into the future.
            manager.Settings.GetComponentDownloadSettings(10).GetNextRun(out nextRun);
            Assert.True(nextRun > DateTime.Now);
        }
    }
}
