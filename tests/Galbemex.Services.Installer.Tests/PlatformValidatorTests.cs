/*
 * Tests a validator manager that runs over a folder of issue files. One test downloads issues from
 * a local issue server, detects a missing folder, repairs it and reads the XML report. The other
 * test pairs a non-compiling code file with malformed data and expects an unresolved issue. Both
 * tests build on BaseDir. NewIssueFolder also deletes the shared "work" folder, so detection in
 * the first test always starts from a missing folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Galbemex.Services.PlatformValidator.Core;
using PlatformValidatorIssueServer;
using Xunit;

namespace Galbemex.Services.Installer.Tests
{
    public class PlatformValidatorTests
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Recreates the named folder empty and removes "work". Without that removal, a "work"
        /// folder left from an earlier repair would make detection pass.
        /// </summary>
        private static string NewIssueFolder(string name)
        {
            string folder = Path.Combine(BaseDir, name);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string work = Path.Combine(BaseDir, "work");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
            return folder;
        }

        [Fact]
        public void DownloadedIssueIsDetectedRepairedAndReported()
        {
            string issues = NewIssueFolder("IssuesDownloaded");
            // The server publishes the files under ServerIssues at the configured URI. The using
            // order disposes the manager before the server.
            using (new IssueServer(ConfigurationManager.AppSettings["PlatformValidatorServerUri"], Path.Combine(BaseDir, "ServerIssues")))
            using (ValidatorManager manager = ValidatorManager.Create(issues))
            {
                manager.DownloadIssues();
                // Reload is needed after the download so that Issues reflects the downloaded
                // files. The test expects exactly one issue, at version 1.2.
                manager.Reload();
                Issue issue = Assert.Single(manager.Issues);
                Assert.Equal(new Version(1, 2), issue.Version);
                Assert.Contains("<h1>Work folder</h1>", File.ReadAllText(issue.DescriptionUri.LocalPath));

                // Detection alone finds the folder missing, so the window would stay.
                Assert.Equal(1, manager.Execute(new[] { "/NoGui" }));
                Assert.Equal(IssueState.Failed, issue.State);
                Assert.True(manager.UseGui);

                // /Repair returns 0 and creates the folder, which moves the issue to Repaired.
                Assert.Equal(0, manager.Execute(new[] { "/Repair" }));
                Assert.Equal(IssueState.Repaired, issue.State);
                Assert.True(Directory.Exists(Path.Combine(BaseDir, "work")));

                var report = new MemoryStream();
                manager.Report(report);
                // Writing leaves the stream at its end, so it is rewound before it is parsed.
                report.Position = 0;
                XElement reported = XDocument.Load(report).Descendants("Issue").Single();
                Assert.Equal("WorkFolder", (string)reported.Attribute("Id"));
                Assert.Equal("Repaired", (string)reported.Attribute("State"));
                Assert.Contains("created", reported.Value);
            }
        }

        [Fact]
        public void IssueWhoseCodeDoesNotCompileIsUnresolved()
        {
            string issues = NewIssueFolder("IssuesBroken");
            // Takes the server's issue definition but pairs it with code text that cannot compile.
            File.Copy(Path.Combine(BaseDir, "ServerIssues", "WorkFolder.xml"), Path.Combine(issues, "WorkFolder.xml"));
            File.WriteAllText(Path.Combine(issues, "WorkFolder.cs"), "public class WorkFolder { not C# }");
            // Data whose last child node lacks its semicolon is logged as a parse error.
            string data = Path.Combine(issues, "data.txt");
            File.WriteAllText(data, "Folder={Name=work;}");
            using (ValidatorManager manager = ValidatorManager.Create(issues))
            {
                // The run still exits with 0 and keeps the window closed, even though the issue
                // ends up Unresolved with compiler errors.
                Assert.Equal(0, manager.Execute(new[] { "/NoGui", "/Data:" + data }));
                Issue issue = Assert.Single(manager.Issues);
                Assert.Equal(IssueState.Unresolved, issue.State);
                Assert.NotEmpty(issue.PluginManager.CompilerErrors);
                Assert.False(manager.UseGui);
            }
        }
    }
}
