/*
 * Runs Uninstall.exe under mono from the test output folder and compares the msiexec call it
 * records, one bracketed item per argument, in the file named by MSIEXEC_LOG. The tests cover
 * plain arguments, an argument containing a command separator, and shell syntax that must stay
 * text.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Galbemex.Services.OPGateway.Shared.Tests
{
    public class UninstallTests
    {
        /// <summary>Runs Uninstall.exe as 084 does and returns what the msiexec stand-in recorded.</summary>
        private static string RunUninstall(string argument)
        {
            string log = Path.GetTempFileName();
            // The argument is quoted so it arrives as one argument; UseShellExecute must be false
            // for the environment variable below to take effect.
            var start = new ProcessStartInfo("mono", $"Uninstall.exe \"{argument}\"") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
            start.EnvironmentVariables["MSIEXEC_LOG"] = log;
            using (Process process = Process.Start(start))
                Assert.True(process.WaitForExit(60000));
            string recorded = File.ReadAllText(log).Trim();
            File.Delete(log);
            return recorded;
        }

        [Fact]
        public void Uninstall_RunsMsiexecWithTheProductCodeAndTheArgument() =>
            Assert.Equal("[/X{35BBE9AA-A9FB-4E7B-91BE-3382321DE7F9}][SAVEOPGDATA=1][/qn]", RunUninstall("SAVEOPGDATA=1 /qn"));

        [Fact]
        public void Uninstall_RefusesAnArgumentWithACommandSeparator() =>
            Assert.Equal("[/X{35BBE9AA-A9FB-4E7B-91BE-3382321DE7F9}]", RunUninstall("SAVEOPGDATA=1 & del *"));

        [Fact]
        public void Uninstall_HandsShellCharactersToMsiexecAsText()
        {
            string marker = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.Equal($"[/X{{35BBE9AA-A9FB-4E7B-91BE-3382321DE7F9}}][SAVEOPGDATA=7;][touch][{marker};][$(touch][{marker})][`touch][{marker}`]",
                RunUninstall($"SAVEOPGDATA=7; touch {marker}; $(touch {marker}) `touch {marker}`"));
            // Semicolons, $( ) and backticks are passed as text, and the marker file never
            // existing shows that no shell ran touch.
            Assert.False(File.Exists(marker));
        }
    }
}
