/*
 * Gives Tab completion at the prompt. StartCompletion gathers the candidates for the current line.
 * Each ProcessKey then steps to the next candidate and redraws. OnCommandExecuted empties the
 * list.
 */
using System;
using System.Collections.Generic;
using Galbemex.Core.AppConsole;

namespace Galbemex.Core.Text
{
    /// <summary>
    /// Tab completion at the prompt: completes a command name from the command table, or, after
    /// the name, a parameter from the command's auto-complete delegate. Each Tab shows the next
    /// candidate.
    /// </summary>
    public class CommandLineHistory : ConsoleInput
    {
        private readonly CommandTable commandTable;
        private readonly List<string> candidates = new List<string>();
        private int position;

        public CommandLineHistory(CommandTable commandTable)
        {
            this.commandTable = commandTable;
        }

        public void StartCompletion(string current)
        {
            candidates.Clear();
            // Starting at -1 makes the first ProcessKey show candidate 0.
            position = -1;
            CurrentCommand = current;
            int space = current.IndexOf(' ');
            if (space < 0)
            {
                // For example, with commands help and hex, the text "HE" gives both, sorted
                // ignoring case.
                foreach (string name in commandTable.Keys)
                {
                    if (name.StartsWith(current, StringComparison.OrdinalIgnoreCase))
                        candidates.Add(name);
                }
                candidates.Sort(StringComparer.OrdinalIgnoreCase);
                return;
            }
            string command = commandTable.FindCommandName(current.Substring(0, space));
            AppConsole.AppConsole.AutoCompleteOptionsDelegate options = command == null ? null : commandTable.GetAutoCompleteDelegate(command);
            if (options != null)
            {
                // The delegate gets the command, the text after the first space and the whole
                // line; each remainder it returns is appended to the whole line.
                foreach (string remainder in options(command, current.Substring(space + 1), current))
                    candidates.Add(current + remainder);
            }
        }

        public void ProcessKey(ConsoleKeyInfo key)
        {
            // With no candidates, as after OnCommandExecuted, a key does nothing until
            // StartCompletion runs again.
            if (candidates.Count == 0)
                return;
            // With three candidates, position runs 0, 1, 2, 0, and so on; the key itself is not
            // read.
            position = (position + 1) % candidates.Count;
            CurrentCommand = candidates[position];
            Redraw();
        }

        public void OnCommandExecuted(string command)
        {
            candidates.Clear();
        }
    }
}
