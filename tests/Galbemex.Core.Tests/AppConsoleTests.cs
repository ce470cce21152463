/*
 * Checks that AppConsole runs a registered command by name, passing the rest of the typed line as
 * its parameter. It also checks that a command's exception appears in the console output and that
 * a name typed in another case does not run the command. Both tests use the shared
 * AppConsole.Instance and register distinct names.
 */
using System;
using Xunit;
using AppConsole = Galbemex.Core.AppConsole.AppConsole;

namespace GalbemexCore.Tests
{
    public class AppConsoleTests
    {
        [Fact]
        public void ATypedCommandRunsWithItsParameter()
        {
            string received = null;
            AppConsole.Instance.CommandTable.Add("tstRun", "help", delegate(string parameter) { received = parameter; });

            AppConsole.Instance.ExecuteCommand("tstRun a b");

            // Everything after the first space is passed on as one unsplit string.
            Assert.Equal("a b", received);
        }

        [Fact]
        public void AFailingCommandIsReportedAndUnknownCommandsDoNotRun()
        {
            AppConsole.Instance.CommandTable.Add("tstFail", delegate(string parameter) { throw new InvalidOperationException("tst-broken"); });

            AppConsole.Instance.ExecuteCommand("tstFail");
            AppConsole.Instance.ExecuteCommand("tstfail");

            string output = AppConsole.Instance.GetOutput();
            // Splitting on the message yields two pieces only if it appears once, so the command
            // ran once and the lower-case name did not run it again.
            Assert.Equal(2, output.Split(new[] { "tst-broken" }, StringSplitOptions.None).Length);
            // The unmatched name is echoed in the output.
            Assert.Contains("tstfail", output);
        }
    }
}
