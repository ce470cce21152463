using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Galbemex.Core.AppConsole
{
    /// <summary>
    /// A container class for console commands. This class is considered internal to
    /// ConsoleApplication and is are not generally used by a developer, and are not meant to 
    /// be part of the public interface. Use the ConsoleApplication.Add or ServerBase interface.
    /// </summary>
    public class CommandTable : Dictionary<string, AppConsole.CommandDelegate>
    {
        private AppConsole.AutoCompleteOptionsDelegate _defaultAutoCompleteDelegate;
        private Dictionary<string, string> _helpTexts = new Dictionary<string, string>();
        private Dictionary<string, AppConsole.CommandType> _commandType = new Dictionary<string, AppConsole.CommandType>();
        private Dictionary<string, AppConsole.AutoCompleteOptionsDelegate> _autoCompleteDelegate = new Dictionary<string, AppConsole.AutoCompleteOptionsDelegate>();
        private Dictionary<string, List<string>> _staticAutoCompleteList = new Dictionary<string, List<string>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandTable()
        {
            _defaultAutoCompleteDelegate = new AppConsole.AutoCompleteOptionsDelegate(AutoCompleteStaticList);
        }

        #region CommandAdded

        private EventHandler _commandAdded;
        /// <summary>
        /// Raised each time a command is added.
        /// </summary>
        public event EventHandler CommandAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this._commandAdded += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this._commandAdded -= value; }
        }

        #endregion CommandAdded

        #region Wrappers

        /// <summary>
        /// Addcommand calls Add with paramaters viewable by all clients.
        /// </summary>
        /// <param name="command">The command name (case insensitive).</param>
        /// <param name="commandDelegate">The code to execute inside this application when the command is executed.</param>
        public void Add(string command, AppConsole.CommandDelegate commandDelegate)
        {
            AddCommand(command, "", AppConsole.CommandType.ConsoleAndCommandLine, commandDelegate, null, null);
        }

        /// <summary>
        /// Addcommand calls Add with paramaters viewable by all clients.
        /// </summary>
        /// <param name="command">The command name (case insensitive).</param>
        /// <param name="helpText">The help text associated with this command (use Resource Strings).</param>
        /// <param name="commandDelegate">The code to execute inside this application when the command is executed.</param>

        public void Add(string command, string helpText, AppConsole.CommandDelegate commandDelegate)
        {
            AddCommand(command, helpText, AppConsole.CommandType.ConsoleAndCommandLine, commandDelegate, null, null);
        }
        /// <summary>
        /// Addcommand calls Add with paramaters viewable by all clients.
        /// </summary>
        /// <param name="command">The command name (case insensitive).</param>
        /// <param name="helpText">The help text associated with this command (use Resource Strings).</param>
        /// <param name="commandType">CommandType.</param>
        /// <param name="commandDelegate">The code to execute inside this application when the command is executed.</param>
        public void Add(string command, string helpText, AppConsole.CommandType commandType, AppConsole.CommandDelegate commandDelegate)
        {
            AddCommand(command, helpText, commandType, commandDelegate, null,null);
        }
        /// <summary>
        /// Addcommand calls Add with paramaters viewable by all clients.
        /// </summary>
        /// <param name="command">The command name (case insensitive).</param>
        /// <param name="helpText">The help text associated with this command (use Resource Strings).</param>
        /// <param name="commandType">CommandType.</param>
        /// <param name="commandDelegate">The code to execute inside this application when the command is executed.</param>
        /// <param name="possibleParameters">A list of possible commands to use as autocomplete options parameters without calculated descendents.</param>
        public void Add(string command, string helpText, AppConsole.CommandType commandType, AppConsole.CommandDelegate commandDelegate, List<string> possibleParameters)
        {
            AddCommand(command, helpText, commandType, commandDelegate, _defaultAutoCompleteDelegate, possibleParameters);
        }
        /// <summary>
        /// Addcommand calls Add with paramaters viewable by all clients.
        /// </summary>
        /// <param name="command">The command name (case insensitive).</param>
        /// <param name="helpText">The help text associated with this command (use Resource Strings).</param>
        /// <param name="commandType">CommandType.</param>
        /// <param name="commandDelegate">The code to execute inside this application when the command is executed.</param>
        /// <param name="autoCompleteDelegate">A customized autocomplete delegate for this Add</param>
        public void Add(string command, string helpText, AppConsole.CommandType commandType, AppConsole.CommandDelegate commandDelegate, AppConsole.AutoCompleteOptionsDelegate autoCompleteDelegate)
        {
            AddCommand(command, helpText, commandType, commandDelegate, autoCompleteDelegate, null);
        }
        #endregion

        #region Add

        private void AddCommand(string command, string helpText, AppConsole.CommandType commandType, AppConsole.CommandDelegate commandDelegate, AppConsole.AutoCompleteOptionsDelegate autoCompleteDelegate, List<string> staticAutoCompleteList)
        {
            // A command added again under a name replaces the earlier one (AppConsole's hidden
            // command names leave several of them equal here).
            base[command] = commandDelegate;
            _commandType[command] = commandType;
            if (helpText != null)
            {
                _helpTexts[command] = helpText;
            }
            if (autoCompleteDelegate != null)
            {
                _autoCompleteDelegate[command] = autoCompleteDelegate;
            }
            if (staticAutoCompleteList != null)
            {
                _staticAutoCompleteList[command] = staticAutoCompleteList;
            }
            if (_commandAdded != null)
            {
                _commandAdded(this, EventArgs.Empty);
            }
        }

        private List<string> AutoCompleteStaticList(string command, string option, string currentCommandLine)
        {
            List<string> realList = new List<string>();
            if (_staticAutoCompleteList.ContainsKey(command))
            {
                List<string> staticList = _staticAutoCompleteList[command];
                if (staticList != null)
                {
                    string optionLower = option.ToLower();

                    foreach (string fullName in staticList)
                    {
                        if (String.IsNullOrEmpty(option) || fullName.ToLower().StartsWith(optionLower))
                        {
                            // Only accept immediate subnames.
                            // Must match exactly beginning. strip what is entered so far, keep the remainder
                            string remainder = fullName.Substring(option.Length);
                            if (remainder.StartsWith("."))
                            {
                                remainder = remainder.Substring(1);
                            }
                            int pos = remainder.IndexOf(' ');
                            if (pos >= 0)
                            {
                                AddIfMissing(realList, remainder.Substring(0, pos));
                            }
                            else
                            {
                                AddIfMissing(realList, remainder);
                            }
                        }
                    }
                }
            }
            return realList;
        }

        private static void AddIfMissing(List<string> realList, string remainder)
        {
            if (!realList.Contains(remainder))
            {
                realList.Add(remainder);
            }
        }

        #endregion Add

        #region Getters
        /// <summary>
        /// Returns the HelpText associated with this command.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public string GetHelpText(string command)
        {
            if(_helpTexts.ContainsKey(command) && _helpTexts[command]!=null)
            {
                return _helpTexts[command];
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns the calltype associated with this command.
        /// </summary>
        public AppConsole.CommandType GetCommandType(string command)
        {
            if(_commandType.ContainsKey(command))
            {
                return _commandType[command];
            }
            return AppConsole.CommandType.ConsoleAndCommandLine;
        }
        /// <summary>
        /// Returns the delegate used to handle this command.
        /// </summary>
        /// <returns></returns>
        public AppConsole.AutoCompleteOptionsDelegate GetAutoCompleteDelegate(string command)
        {
            if(_autoCompleteDelegate.ContainsKey(command))
            {
                return _autoCompleteDelegate[command];
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Returns the name of the command in the case it was added if it is found amongst
        /// all added commands in this CommandsTable, otherwise null is returned.
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public string FindCommandName(string commandName)
        {
            if (this.ContainsKey(commandName))
            {
                return commandName;
            }
            else
            {
                string commandNameLower = commandName.ToLower();
                foreach (string key in this.Keys)
                {
                    if (commandNameLower == key.ToLower())
                    {
                        return key;
                    }
                }
            }
            return null;
        }
    }
}
