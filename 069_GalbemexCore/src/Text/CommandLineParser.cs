/*
 * Splits a command line into arguments at spaces outside double quotes, then turns each argument
 * that starts with - or / into a name and an optional parameter after the first colon, with the
 * quotes around the parameter removed. Each name is matched without regard to case against the
 * filters. A match becomes a Command that carries the filter's spelling of the name; every other
 * argument becomes a message in Problems. All parsing happens in the constructor, so Commands,
 * Problems and ContainsKey only read its result. AddCommand appends later without any check.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Galbemex.Core.Text
{
    /// <summary>
    /// Parses a program's command line into AppConsole commands: each argument is
    /// -Name or -Name:parameter (or /Name...), a parameter in double quotes may hold spaces.
    /// Names are matched to the filters without regard to case; unknown names and missing
    /// required parameters are listed in Problems.
    /// </summary>
    public class CommandLineParser
    {
        /// <summary>
        /// A name the parser accepts, and whether that name needs a non-empty parameter.
        /// </summary>
        public class CommandFilter
        {
            public CommandFilter(string commandName, bool requireParameter)
            {
                CommandName = commandName;
                RequireParameter = requireParameter;
            }

            public string CommandName { get; private set; }
            public bool RequireParameter { get; private set; }
        }

        public class Command
        {
            public Command(string text, string commandName, string parameter, bool quoted, CommandFilter filter)
            {
                Text = text;
                CommandName = commandName;
                Parameter = parameter;
                Quoted = quoted;
                Filter = filter;
            }

            /// <summary>The argument as written.</summary>
            public string Text { get; private set; }
            public string CommandName { get; private set; }
            public string Parameter { get; private set; }
            /// <summary>True when the parameter was written in quotes.</summary>
            public bool Quoted { get; private set; }
            public CommandFilter Filter { get; private set; }
        }

        private readonly List<Command> commands = new List<Command>();
        private readonly List<string> problems = new List<string>();

        public CommandLineParser(string commandLine, List<CommandFilter> filters)
        {
            // A null command line is parsed as empty, which gives no commands and no problems.
            foreach (string argument in Split(commandLine ?? ""))
            {
                // An argument needs at least one character after its - or / sign, so a lone "-",
                // or "x", is reported and skipped.
                if (argument.Length < 2 || (argument[0] != '-' && argument[0] != '/'))
                {
                    problems.Add("Not a command: " + argument);
                    continue;
                }
                // Only the first colon splits the argument, so "-Out:C:\x" gives the name "Out"
                // and the parameter "C:\x", while "-Out:" gives an empty parameter.
                int colon = argument.IndexOf(':');
                string name = colon < 0 ? argument.Substring(1) : argument.Substring(1, colon - 1);
                string parameter = colon < 0 ? "" : argument.Substring(colon + 1);
                // Quotes are stripped only when the parameter both starts and ends with one; for
                // example, -Path:"a b" gives a b with Quoted true. Split leaves the quotes in the
                // argument, so this is where they are removed.
                bool quoted = parameter.Length >= 2 && parameter[0] == '"' && parameter[parameter.Length - 1] == '"';
                if (quoted)
                    parameter = parameter.Substring(1, parameter.Length - 2);
                // Find returns the first matching filter, so when two filters share a name, the
                // earlier one wins.
                CommandFilter filter = filters.Find(x => string.Equals(x.CommandName, name, StringComparison.OrdinalIgnoreCase));
                if (filter == null)
                    problems.Add("Unknown command: " + name);
                else if (filter.RequireParameter && parameter.Length == 0)
                    problems.Add("Missing parameter: " + name);
                else
                    commands.Add(new Command(argument, filter.CommandName, parameter, quoted, filter));
            }
        }

        // Splits at spaces outside double quotes.
        private static List<string> Split(string commandLine)
        {
            List<string> arguments = new List<string>();
            StringBuilder current = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in commandLine)
            {
                // The quote character still falls through to Append, so quotes stay in the
                // argument. An unclosed quote makes the rest of the line one argument.
                if (c == '"')
                    inQuotes = !inQuotes;
                // Only a plain space separates arguments. A run of spaces yields no empty
                // arguments, because an empty builder is not added.
                if (c == ' ' && !inQuotes)
                {
                    if (current.Length > 0)
                        arguments.Add(current.ToString());
                    current.Length = 0;
                }
                else
                {
                    current.Append(c);
                }
            }
            if (current.Length > 0)
                arguments.Add(current.ToString());
            return arguments;
        }

        /// <summary>
        /// This is the live list, so callers that change it change what WriteToConsole prints.
        /// </summary>
        public List<string> Problems
        {
            get { return problems; }
        }

        public List<Command> Commands
        {
            get { return commands; }
        }

        public bool ContainsKey(string commandName)
        {
            // Only parsed or added commands are checked, not the filters.
            return commands.Exists(c => string.Equals(c.CommandName, commandName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The command is not matched against the filters and adds nothing to Problems.
        /// </summary>
        public void AddCommand(Command command)
        {
            commands.Add(command);
        }

        public void WriteToConsole()
        {
            foreach (string problem in problems)
                Console.WriteLine(problem);
        }
    }
}
