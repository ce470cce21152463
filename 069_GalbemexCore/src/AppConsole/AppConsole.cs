using System.Collections.Generic;

namespace Galbemex.Core.AppConsole
{
    public sealed partial class AppConsole
    {
        /// <summary>The code a command runs, given the text after the command name.</summary>
        public delegate void CommandDelegate(string parameter);

        /// <summary>The completions of a command's parameter option, as the text that follows what is typed.</summary>
        public delegate List<string> AutoCompleteOptionsDelegate(string command, string option, string currentCommandLine);
    }
}
