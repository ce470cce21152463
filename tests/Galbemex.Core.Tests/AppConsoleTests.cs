using System;
using System.Collections.Generic;
using Galbemex.Core.Text;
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

            Assert.Equal("a b", received);
        }

        [Fact]
        public void AFailingCommandIsReportedAndUnknownCommandsDoNotRun()
        {
            AppConsole.Instance.CommandTable.Add("tstFail", delegate(string parameter) { throw new InvalidOperationException("tst-broken"); });

            AppConsole.Instance.ExecuteCommand("tstFail");
            AppConsole.Instance.ExecuteCommand("tstfail");

            string output = AppConsole.Instance.GetOutput();
            Assert.Equal(2, output.Split(new[] { "tst-broken" }, StringSplitOptions.None).Length);
            Assert.Contains("tstfail", output);
        }

        [Fact]
        public void TheParserListsUnknownCommandsAndMissingParameters()
        {
            List<CommandLineParser.CommandFilter> filters = new List<CommandLineParser.CommandFilter>
            {
                new CommandLineParser.CommandFilter("need", true),
                new CommandLineParser.CommandFilter("plain", false),
            };

            CommandLineParser parser = new CommandLineParser("-need -plain other -nope:1", filters);

            Assert.Equal(3, parser.Problems.Count);
            Assert.True(parser.ContainsKey("PLAIN"));
            Assert.False(parser.ContainsKey("need"));
        }

        [Fact]
        public void TheOutputBufferKeepsItsLastPartWhenFull()
        {
            BufferWriter writer = new BufferWriter();
            writer.SetMaxSize(10);
            writer.SetTruncateSize(4);

            writer.Write("0123456789AB");

            Assert.Equal("89AB", writer.GetContents());
        }
    }
}
