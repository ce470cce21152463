/*
 * Starts AVBOSProcessManager from a config it writes into the test output folder, then inspects
 * the AVBackOffice.exe processes it runs through Linux /proc. Start writes the XML and fills
 * Properties.Settings.Default before the manager is built and started, so every test gets the same
 * timings. Instances reads the live children, and WaitFor polls until a condition holds. Each test
 * ends with Stop and Dispose and expects no child left.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace DraneTia.AVBOSService.Tests
{
    /// <summary>
    /// Runs the stand-in AVBackOffice.exe through the stand-in process functions (stubs/), both copied
    /// next to the tests, and looks at the started processes in /proc.
    /// </summary>
    public class AVBOSProcessManagerTests
    {
        /// <summary>
        /// The config file has a fixed name in the shared base directory, so each call overwrites
        /// the previous test's file. The Group elements passed in are placed after the root
        /// settings.
        /// </summary>
        private static AVBOSProcessManager Start(string groups)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string config = Path.Combine(dir, "AVBOSService.Tests.xml");
            File.WriteAllText(config, "<AVBOSSettings><ApplicationDirectory>" + dir + "</ApplicationDirectory><StopTimeout>20</StopTimeout>" + groups + "</AVBOSSettings>");
            // Settings.Default is process-wide, so these values stay set for later tests as well.
            Properties.Settings.Default["ConfigFile"] = config;
            Properties.Settings.Default["WatchdogInterval"] = 300;
            Properties.Settings.Default["ProcessStartDelay"] = 0;
            Properties.Settings.Default["ProcessEndDelay"] = 100;
            AVBOSProcessManager manager = new AVBOSProcessManager();
            manager.Start();
            return manager;
        }

        /// <summary>The command lines of this process's running AVBackOffice children, by pid.</summary>
        private static (int Pid, string CommandLine)[] Instances()
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            // Only numeric /proc entries are processes. In stat, the command name sits in
            // parentheses and may hold spaces, so the text after ')' is split: it starts with a
            // space, making [1] the state and [2] the parent pid.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(p => p.All(char.IsDigit)).Select(p =>
            {
                try
                {
                    string[] stat = File.ReadAllText("/proc/" + p + "/stat").Split(')')[1].Split(' ');
                    // cmdline separates arguments with NUL, which becomes a space here, so each
                    // command line ends in a space (the expected strings below keep it).
                    string cmdline = File.ReadAllText("/proc/" + p + "/cmdline").Replace('\0', ' ');
                    // Zombies (state Z) are left out, so a child that has exited but is not yet
                    // reaped does not count as running.
                    return stat[1] != "Z" && stat[2] == self && cmdline.Contains("AVBackOffice.exe") ? (int.Parse(p), cmdline) : (0, null);
                }
                catch (IOException) { return (0, null); }
            }).Where(i => i.Item1 != 0).ToArray();
        }

        private static bool WaitFor(Func<bool> condition)
        {
            // Up to 100 checks 100 ms apart, about 10 s, then one last check decides the result.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        [Fact]
        public void StartsEachGroupsInstancesAndStopAsksThemAllToQuit()
        {
            // Two groups: the first runs 2 instances named Main with performance monitoring on,
            // the second 1 instance with Prio 2, so three children are expected.
            AVBOSProcessManager manager = Start("<Group><Instances>2</Instances><InstanceName>Main</InstanceName><DisablePerformanceMonitoring>false</DisablePerformanceMonitoring></Group>" +
                "<Group><Instances>1</Instances><Prio>2</Prio></Group>");
            // Cutting at "/server" drops the runtime and exe path. Sorting makes the start order
            // irrelevant, and the perf counter is the lower-cased name plus the instance index,
            // main0 and main1.
            string[] commandLines = Instances().Select(i => i.CommandLine.Substring(i.CommandLine.IndexOf("/server"))).OrderBy(c => c).ToArray();
            Assert.Equal(new[] { "/server/service/perfcounter:main0 ", "/server/service/perfcounter:main1 ", "/server/service/srvprio:2 " }, commandLines);

            // An instance is up once it handles SIGTERM (the stand-in's WM_QUIT); before that Mono is still starting it.
            Assert.True(WaitFor(() => Instances().All(i => (Convert.ToUInt64(File.ReadAllLines("/proc/" + i.Pid + "/status").First(l => l.StartsWith("SigCgt:")).Substring(7).Trim(), 16) & 0x4000) != 0)));
            // The wait above reads SigCgt as a hex mask where signal n is bit n-1, so 0x4000 =
            // 1<<14 is signal 15. Timing starts here so only Stop and Dispose are measured.
            Stopwatch stopping = Stopwatch.StartNew();
            manager.Stop();
            manager.Dispose();
            // Well before the StopTimeout of 20 s, after which they would have been killed.
            Assert.True(stopping.Elapsed.TotalSeconds < 10);
            Assert.Empty(Instances());
        }

        [Fact]
        public void TheWatchdogRestartsAnInstanceThatDied()
        {
            AVBOSProcessManager manager = Start("<Group><Instances>1</Instances></Group>");
            int first = Instances().Single().Pid;
            // Killing the only child leaves the watchdog to start another.
            Process.GetProcessById(first).Kill();

            // A different pid proves a new process rather than the killed one; the wait allows
            // about 10 s.
            Assert.True(WaitFor(() => Instances().Length == 1 && Instances()[0].Pid != first));
            manager.Stop();
            manager.Dispose();
            Assert.Empty(Instances());
        }
    }
}
