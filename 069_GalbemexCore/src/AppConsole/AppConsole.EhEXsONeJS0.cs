/*
 * Runs a single shared interactive console that maps command names to handler delegates, runs them
 * from typed input or from a parsed process command line, and keeps all console output in a
 * buffer. The private constructor fills the command table and points Console.Out at bufferWriter,
 * so every later Console.WriteLine, handler output included, goes through that writer.
 * ProcessCommandLine and MainLoop both pass each command string to ExecuteCommand, which splits
 * the name from the parameter and calls the matching delegate. MainLoop reads keys until Quit
 * clears running, then runs the stop command. The host adds its own behavior through
 * StartOperationsDelegate and StopOperationsDelegate.
 */
namespace Galbemex.Core.AppConsole {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Galbemex.Core.Text;
    public sealed partial class AppConsole {
        /// <summary>
        /// Returns the live table rather than a copy, so commands a caller adds are seen by
        /// ProcessCommandLine, ShowHelp and ExecuteCommand.
        /// </summary>
        public CommandTable CommandTable {
            get {
                return commandTable;
            }
        }
        /// <summary>
        /// Host-supplied callbacks, run by StartOperations and StopOperations with a null argument;
        /// while they are null, those two commands only change the console color.
        /// </summary>
        private CommandDelegate startOperationsDelegate;
        private CommandDelegate stopOperationsDelegate;
        public CommandDelegate StartOperationsDelegate {
            get {
                return startOperationsDelegate;
            }
            set {
                startOperationsDelegate = value;
            }
        }
        public CommandDelegate StopOperationsDelegate {
            get {
                return stopOperationsDelegate;
            }
            set {
                stopOperationsDelegate = value;
            }
        }
        /// <summary>
        /// Private so that Instance is the only way in. Each Add pairs a name and a help text with
        /// a handler; ShowHelp is registered under two separate entries.
        /// </summary>
        private AppConsole() {
            commandTable.Add(f.af("ZAB1AG0AcAA="),
                f.af(""),
                new CommandDelegate(DumpAssemblies));
            commandTable.Add(f.af(""),
                f.af(""),
                new CommandDelegate(CollectGarbage));
            commandTable.Add(f.af("RwBDAC4AVQBzAGUA"),
                f.af("RABpAHMAcABsAGEAeQBzACAAbQBlAG0AbwByAHkAIAB1AHMAYQBnAGUA"),
                new CommandDelegate(ShowMemoryUsage));
            commandTable.Add(f.af("cQB1AGkAdAA="),
                f.af("RQBuAGQAcwAgAHQAaABlACAAYwB1AHIAcgBlAG4AdAAgAGEAcABwAGwAaQBjAGEAdABpAG8AbgAgAG4AaQBjAGUAbAB5AA=="),
                new CommandDelegate(Quit));
            commandTable.Add(f.af(""),
                f.af(""),
                new CommandDelegate(ShowHelp));
            commandTable.Add(f.af(""),
                f.af(""),
                new CommandDelegate(Echo));
            commandTable.Add(f.af("PwA="),
                f.af("UwBhAG0AZQAgAGEAcwAgACIAaABlAGwAcAAiAA=="),
                new CommandDelegate(ShowHelp));
            commandTable.Add(f.af("bgBvAHAA"),
                f.af(""),
                new CommandDelegate(NoOperation));
            commandTable.Add(f.af("YwBsAGUAYQByAA=="),
                f.af("QwBsAGUAYQByAHMAIAB0AGgAZQAgAGMAbwBuAHMAbwBsAGUAIABvAGYAIABhAGwAbAAgAHQAZQB4AHQA"),
                new CommandDelegate(ClearConsole));
            commandTable.Add(f.af(""),
                f.af("QwBsAGUAYQByAHMAIAB0AGgAZQAgAGMAbwBtAG0AYQBuAGQAIABoAGkAcwB0AG8AcgB5AA=="),
                new CommandDelegate(ClearHistory));
            commandTable.Add(f.af("cwBoAG8AdwBIAGkAcwB0AG8AcgB5AA=="),
                f.af("RABpAHMAcABsAGEAeQBzACAAdABoAGUAIABjAG8AbQBtAGEAbgBkACAAaABpAHMAdABvAHIAeQA="),
                new CommandDelegate(ShowHistory));
            commandTable.Add(f.af("cwB0AGEAcgB0AE8AcABlAHIAYQB0AGkAbwBuAHMA"),
                f.af("UwB0AGEAcgB0AHMAIABhAHAAcABsAGkAYwBhAHQAaQBvAG4AIABvAHAAZQByAGEAdABpAG8AbgBzACAAaQBmACAAdABoAGUAIABjAG8AbQBtAGEAbgBkACAAcABhAHIAYQBtAGUAdABlAHIAIABpAHMAIAB0AHIAdQBlAC4AIABEAGUAZgBhAHUAbAB0ACAAcABhAHIAYQBtAGUAdABlAHIAIAB2AGEAbAB1AGUAIABpAHMAIAB0AHIAdQBlAC4A"),
                new CommandDelegate(StartOperations));
            commandTable.Add(f.af("cwB0AG8AcABPAHAAZQByAGEAdABpAG8AbgBzAA=="),
                f.af("UwB0AG8AcABzACAAYQBwAHAAbABpAGMAYQB0AGkAbwBuACAAbwBwAGUAcgBhAHQAaQBvAG4AcwA="),
                new CommandDelegate(StopOperations));
            commandTable.Add(f.af(""),
                f.af("YgB1AGYAZgBlAHIALgBzAGkAegBlACAAPABtAGEAeABzAGkAegBlAD4AIAA8AHQAcgB1AG4AYwBzAGkAegBlAD4AIABzAGUAdABzACAAdABoAGUAIABpAG4AdABlAHIAbgBhAGwAIABiAHUAZgBmAGUAcgBzAGkAegBlAC4AIABJAGYAIAB0AGgAZQAgAGIAdQBmAGYAZQByACAAcgBlAGEAYwBoAGUAcwAgAG0AYQB4AHMAaQB6AGUALAAgAGkAdAAgAGkAcwAgAHQAcgB1AG4AYwBhAHQAZQBkACAAdABvACAAdAByAHUAbgBjAHMAaQB6AGUALgAgAEQAaQBzAHAAbABhAHkAcwAgAHQAaABlACAAcwBpAHoAZQBzACAAaQBmACAAYwBhAGwAbABlAGQAIAB3AGkAdABoAG8AdQB0ACAAcABhAHIAYQBtAGUAdABlAHIAcwAuAA=="),
                new CommandDelegate(SetBufferSize));
            commandTable.Add(f.af(""),
                f.af("YgB1AGYAZgBlAHIALgBzAGEAdgBlACAAPABmAGkAbABlAG4AYQBtAGUAPgAuACAAUwBhAHYAZQBzACAAYQBsAGwAIAB0AGUAeAB0ACAAaQBuACAAdABoAGUAIABpAG4AdABlAHIAbgBhAGwAIABiAHUAZgBmAGUAcgAgAHQAbwAgAHQAaABlACAAZwBpAHYAZQBuACAAZgBpAGwAZQAgAG4AYQBtAGUALgA="),
                new CommandDelegate(SaveBuffer));
            commandTable.Add(f.af(""),
                f.af("YwBsAGUAYQByAHMAIAB0AGgAZQAgAGIAdQBmAGYAZQByACAAbwBmACAAYQBsAGwAIABkAGEAdABhAA=="),
                new CommandDelegate(ClearBuffer));
            commandTable.Add(f.af(""),
                f.af(""),
                new CommandDelegate(PrintBuffer));
            // The line-completion helper is built from the finished table, so it must come after
            // all the Add calls above.
            commandLineHistory = new CommandLineHistory(commandTable);
            currentCommand = new CurrentCommand();
            consoleCommandHistory = new ConsoleCommandHistory();
            // From here on every Console.Write in this process goes to bufferWriter, which is what
            // GetOutput, SaveBuffer and PrintBuffer later read.
            Console.SetOut(bufferWriter);
        }
        private static AppConsole instance = null;
        private static readonly object instanceLock = new object();
        /// <summary>
        /// Lazily creates the single instance under a lock, so concurrent first calls still build
        /// only one AppConsole and run the constructor's SetOut only once.
        /// </summary>
        public static AppConsole Instance {
            get {
                lock (instanceLock) {
                    if (instance == null) {
                        instance = new AppConsole();
                    }
                    return instance;
                }
            }
        }
        /// <summary>
        /// Bit flags: bits 1 and 2 say where a command may be used, and bit 4 marks it as needing a
        /// parameter. For example, ConsoleAndCommandLineWithParameter is 1|2|4 = 7.
        /// </summary>
        [Flags]
        public enum CommandType {
            CommandLine = 1,
            ConsoleCommand = 2,
            ConsoleAndCommandLine = CommandLine | ConsoleCommand,
            RequireParameter = 4,
            CommandLineWithParameter = CommandLine | RequireParameter,
            ConsoleCommandWithParameter = ConsoleCommand | RequireParameter,
            ConsoleAndCommandLineWithParameter = ConsoleCommand | CommandLine | RequireParameter
        }
        /// <summary>
        /// Instance field initializers run before the constructor body whatever their place in the
        /// file, so commandTable and bufferWriter already exist when the constructor uses them.
        /// </summary>
        private CommandTable commandTable =new CommandTable();
        private Galbemex.Core.Text.CommandLineHistory commandLineHistory;
        private CurrentCommand currentCommand;
        private ConsoleCommandHistory consoleCommandHistory;
        /// <summary>
        /// Checked at the top of each MainLoop pass; Quit clears it, so the loop ends after the key
        /// that ran Quit has been handled.
        /// </summary>
        private bool running = true;
        /// <summary>
        /// Builds one parser filter per registered command, marking those whose type has the
        /// RequireParameter bit, then parses the text and runs each recognized command in order.
        /// Returns false only when the parse reported problems and the user declined to go on;
        /// otherwise it returns true.
        /// </summary>
        public bool ProcessCommandLine(string commandLine) {
            List<CommandLineParser.CommandFilter> filters = new List<CommandLineParser.CommandFilter>();
            foreach (string commandName in commandTable.Keys) {
                bool requireParameter =
                    (commandTable.GetCommandType(commandName) & CommandType.RequireParameter)
                    ==
                    CommandType.RequireParameter;
                filters.Add(new CommandLineParser.CommandFilter(commandName, requireParameter));
            }

            CommandLineParser parsedCommandLine = new CommandLineParser(commandLine, filters);
            // On parse problems the user is shown them and asked once. Any key other than Y aborts
            // before any command runs; Y continues with whatever commands did parse.
            if (parsedCommandLine.Problems.Count != 0) 
            {
                Console.WriteLine(f.af("RQByAHIAbwByAHMAIAB3AGUAcgBlACAAZABlAHQAZQBjAHQAZQBkACAAaQBuACAAdABoAGUAIABjAG8AbQBtAGEAbgBkACAAbABpAG4AZQA6AA=="));
                parsedCommandLine.WriteToConsole();
                Console.WriteLine(f.af("RABvACAAeQBvAHUAIAB3AGkAcwBoACAAdABvACAAYwBvAG4AdABpAG4AdQBlACwAIABlAHgAZQBjAHUAdABpAG4AZwAgAHQAaABlACAAYwBvAHIAcgBlAGMAdAAgAHAAYQByAHQAcwAgAG8AZgAgAHQAaABlACAAYwBvAG0AbQBhAG4AZAAgAGwAaQBuAGUAKAB5AC8AbgApAD8A"));
                ConsoleKeyInfo keyInfo = Console.ReadKey();
                if (keyInfo.Key != ConsoleKey.Y) 
                {
                    return false;
                }
            }

            // Always want to start if started from command line
            if (!parsedCommandLine.ContainsKey(f.af("cwB0AGEAcgB0AE8AcABlAHIAYQB0AGkAbwBuAHMA"))) 
            {
                // The name tested and added here is the same one StartOperations is registered
                // under, so StartOperations runs once at the end of the parsed commands unless the
                // command line already named it.
                parsedCommandLine.AddCommand(
                    new CommandLineParser.Command("",f.af("cwB0AGEAcgB0AE8AcABlAHIAYQB0AGkAbwBuAHMA"),f.af("dAByAHUAZQA="),false,null));
            }
            foreach (CommandLineParser.Command cmd in parsedCommandLine.Commands) 
            {
                // Names the table can't resolve are passed on unchanged, so ExecuteCommand reports
                // them as unknown instead of this loop failing.
                string usedCommandName = ResolveCommandName(cmd.CommandName);
                ExecuteCommand(usedCommandName + f.af("IAA=") + cmd.Parameter);
            }
            return true;
        }
        /// <summary>
        /// Returns the table's stored form of the name when FindCommandName finds one, and
        /// otherwise the input as given.
        /// </summary>
        private string ResolveCommandName(string name) {
            string found = commandTable.FindCommandName(name);
            if (found != null) {
                return found;
            }
            return name;
        }
        /// <summary>
        /// Three IConsoleInput objects take turns owning the edited line: currentCommand for plain
        /// typing, commandLineHistory for Tab, and consoleCommandHistory for arrow and page keys.
        /// input tracks which one is active, and the undo list holds the line's past texts.
        /// </summary>
        public void MainLoop() {
            // The undo list always starts with an empty entry at position 0, so Ctrl+Z can never
            // step below an empty line.
            List<string> undoStack = new List<string>();
            int undoPosition = 0;
            bool recordUndo = true;
            undoStack.Add("");
            // Makes Ctrl+C arrive as an ordinary key instead of ending the process, so it reaches
            // the final else branch like other keys.
            Console.TreatControlCAsInput = true;
            Console.WriteLine(f.af(""));
            Console.ForegroundColor = ConsoleColor.Green;
            IConsoleInput input = currentCommand;
            while (running) {
                ConsoleKeyInfo key = Console.ReadKey(true);
                // Every history object is told about the executed line before it runs, and the
                // undo list is reset, so undo never reaches back into an earlier command.
                if (key.Key==ConsoleKey.Enter) {
                    input.EndInput();
                    string command = input.CurrentCommand;
                    consoleCommandHistory.OnCommandExecuted(command);
                    commandLineHistory.OnCommandExecuted(command);
                    currentCommand.OnCommandExecuted(command);
                    input = currentCommand;
                    ExecuteCommand(command);
                    undoStack.Clear();
                    undoStack.Add("");
                    undoPosition = 0;
                }
                else if (key.Key==ConsoleKey.Tab) {
                    // Completion starts only on the first Tab from another input; later Tabs go
                    // straight to ProcessKey so it can step through candidates.
                    if ((Object) input!=(Object) commandLineHistory) {
                        commandLineHistory.StartCompletion(input.CurrentCommand);
                        input = commandLineHistory;
                    }
                    commandLineHistory.ProcessKey(key);
                }
                else if ((key.Key==ConsoleKey.UpArrow)||(key.Key==ConsoleKey.DownArrow)||(key.Key==ConsoleKey.PageUp)||(key.Key==ConsoleKey.PageDown)) {
                    // Browsing starts from the text the user was typing, so Escape can later
                    // restore it.
                    if ((Object) input!=(Object) consoleCommandHistory) {
                        input = consoleCommandHistory;
                        consoleCommandHistory.StartBrowsing(currentCommand.CurrentCommand);
                    }
                    consoleCommandHistory.ProcessKey(key);
                }
                else if (key.Key==ConsoleKey.Escape) {
                    // The first Escape leaves history or completion and restores the typed line; a
                    // second Escape, with currentCommand already active, clears the line.
                    if ((Object) input!=(Object) currentCommand) {
                        input = currentCommand;
                        currentCommand.Restore();
                    }
                    else {
                        currentCommand.CurrentCommand = "";
                    }
                    currentCommand.Redraw();
                }
                else if ((key.Modifiers==ConsoleModifiers.Control)&&(key.Key==ConsoleKey.Z)) {
                    if ((Object) input!=(Object) currentCommand) {
                        input = currentCommand;
                    }
                    // Undo steps back through the list, clamped at 0. Example: typing "a" then "b"
                    // gives ["", "a", "ab"] at position 2; Ctrl+Z shows "a", a second shows "",
                    // and further presses stay at "".
                    undoPosition = Math.Max(0, undoPosition - 1);
                    currentCommand.CurrentCommand = undoStack[undoPosition];
                    currentCommand.Redraw();
                    // Stops the record step below from pushing the restored text as a new entry,
                    // which would wipe the redo entries.
                    recordUndo = false;
                }
                else if ((key.Modifiers==ConsoleModifiers.Control)&&(key.Key==ConsoleKey.Y)) {
                    if ((Object) input!=(Object) currentCommand) {
                        input = currentCommand;
                    }
                    // Redo is clamped to the last entry, so Ctrl+Y past the newest text just shows
                    // it again.
                    undoPosition = Math.Min(undoPosition + 1, undoStack.Count - 1);
                    currentCommand.CurrentCommand = undoStack[undoPosition];
                    currentCommand.Redraw();
                    recordUndo = false;
                }
                else {
                    // Typing while in history or completion copies that text into currentCommand
                    // first, so editing continues from the chosen entry.
                    if ((Object) input!=(Object) currentCommand) {
                        currentCommand.CurrentCommand = input.CurrentCommand;
                        input = currentCommand;
                    }
                    currentCommand.ProcessKey(key);
                }
                // After a normal key, entries beyond the current position are dropped first.
                // Typing after an undo therefore discards the redo path. The text is then appended
                // only if it differs from the current entry, so keys that don't change the line
                // add nothing.
                if (recordUndo) {
                    while ((undoStack.Count - 1) > undoPosition) {
                        undoStack.RemoveAt(undoStack.Count - 1);
                    }
                    if (undoStack[undoPosition]!=input.CurrentCommand) {
                        undoStack.Add(input.CurrentCommand);
                        undoPosition++;
                    }
                }
                recordUndo = true;
            }
            // Runs StopOperations, looked up by the name it was registered under, once the loop
            // has ended.
            ExecuteCommand(f.af("cwB0AG8AcABPAHAAZQByAGEAdABpAG8AbgBzAA=="));
        }
        /// <summary>
        /// Example: "cmd a b" gives the name "cmd" and the parameter "a b"; text with no space
        /// gives a parameter of "". Names are matched exactly as the table's ContainsKey matches
        /// them.
        /// </summary>
        public void ExecuteCommand(string commandString) {
            // Find command and parameter differentiating parameter with first space
            int spacePos = commandString.IndexOf(' ');
            string command;
            string parameter = "";
            if (spacePos != -1) {
                command = commandString.Substring(0, spacePos);
                parameter = commandString.Substring(spacePos + 1);
            }
            else {
                command = commandString;
            }

            if (commandTable.ContainsKey(command)) {
                CommandDelegate cmd = commandTable[command];
                // Handlers print in gray. The old color is restored after the try, and the catch
                // doesn't rethrow, so a failing handler still gets its color reset.
                ConsoleColor tmpColor = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.Gray;
                try {
                    cmd(parameter);
                }
                catch (Exception ex) {
                    Console.WriteLine(f.af("RQByAHIAbwByACAAaQBuACAAYwBvAG0AbQBhAG4AZAAgACcAewAwAH0AJwA="), commandString);
                    // Walks the InnerException chain, indenting each level 3 more than the one
                    // before (0, 3, 6 …), so nested causes are shown under the outer message.
                    int indent = 0;
                    while (ex != null) {
                        Console.WriteLine(f.af("PABJAG4AZABlAG4AdAA=") + indent.ToString() + f.af("PgA=") + ex.Message);
                        ex = ex.InnerException;
                        indent += 3;
                    }
                }
                Console.ForegroundColor = tmpColor;
            }
            else {
                // The unknown name goes through a Replace before it is printed.
                Console.WriteLine(f.af("RQByAHIAbwByACAALQAgAFUAbgBrAG4AbwB3AG4AIABjAG8AbQBtAGEAbgBkADoAIAA=") + command.Replace(f.af("PAA="),f.af("PAA8AD4A")));
            }
        }
        public string GetOutput() {
            return bufferWriter.GetContents();
        }
        /// <summary>
        /// Prints each loaded assembly's name, version and, when it has a file, its file version
        /// and last-write time; the color prefix depends on the name.
        /// </summary>
        private void DumpAssemblies(string parameter) {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies) {
                string name = assembly.GetName().Name;
                string location = null;
                // Assembly.Location can throw for some assemblies, such as dynamic ones. The empty
                // catch leaves location null, so the else branch below reports the assembly as
                // having no file.
                try {
                    location = assembly.Location;
                }
                catch (Exception) {
                }
                string color = f.af("PABZAGUAbABsAG8AdwA+AA==");
                if ((name==f.af(""))||(name==f.af(""))||name.StartsWith(f.af(""))||name.StartsWith(f.af("TQBpAGMAcgBvAHMAbwBmAHQA"))) {
                    color = f.af("PABDAHkAYQBuAD4A");
                }
                // Checked after the first test, so a name matching both ends up with this later
                // color.
                if (name.StartsWith(f.af(""))) {
                    color = f.af("");
                }
                Console.WriteLine(color + name);
                Console.WriteLine(f.af("PABJAG4AZABlAG4AdAAzAD4AQQBzAHMAZQBtAGIAbAB5ACAAdgBlAHIAcwBpAG8AbgA6ADwASQBuAGQAZQBuAHQAMgAxAD4AewAwAH0A"), assembly.GetName().Version);
                if (!String.IsNullOrEmpty(location)) {
                    Console.WriteLine(f.af("PABJAG4AZABlAG4AdAAzAD4ARgBpAGwAZQAgAHYAZQByAHMAaQBvAG4AOgA8AEkAbgBkAGUAbgB0ADIAMQA+AHsAMAB9AA=="), FileVersionInfo.GetVersionInfo(location).FileVersion);
                    Console.WriteLine(f.af("PABJAG4AZABlAG4AdAAzAD4ATQBvAGQAaQBmAGkAZQBkADoAPABJAG4AZABlAG4AdAAyADEAPgB7ADAAfQA="), new FileInfo(location).LastWriteTime);
                }
                else {
                    Console.WriteLine(f.af("PABJAG4AZABlAG4AdAAzAD4AKABEAHkAbgBhAG0AaQBjACAAYQBzAHMAZQBtAGIAbAB5ACkA"));
                }
            }
        }
        /// <summary>
        /// GetTotalMemory(true) also waits for collection to finish, so the figure reflects memory
        /// after the collection rather than before it.
        /// </summary>
        private void CollectGarbage(string parameter) {
            GC.Collect();
            Console.WriteLine(f.af("VQBzAGUAZAAgAG0AZQBtAG8AcgB5ACAAYQBmAHQAZQByACAAYwBvAGwAbABlAGMAdABpAG8AbgA6ACAA")+ GC.GetTotalMemory(true));
        }
        private void ShowMemoryUsage(string parameter) {
            // Passing false reads the current figure without forcing or waiting for a collection,
            // so it may include garbage not yet collected.
            Console.WriteLine(f.af("VQBzAGUAZAAgAG0AZQBtAG8AcgB5ADoAIAA=")+ GC.GetTotalMemory(false));
        }
        private void Quit(string parameter) {
            running = false;
        }
        private void ShowHelp(string parameter) {
            Console.WriteLine(f.af(""));
            Console.WriteLine(f.af("PABXAHIAYQBwAD4AQQByAHIAbwB3AHMAIAA8AFcAaABpAHQAZQA+AHUAcAA8AC8AVwBoAGkAdABlAD4AIAAvACAAPABXAGgAaQB0AGUAPgBkAG8AdwBuADwALwBXAGgAaQB0AGUAPgAgAGMAeQBjAGwAZQBzACAAdABoAHIAbwB1AGcAaAAgAGgAaQBzAHQAbwByAHkAIABvAGYAIABlAHgAZQBjAHUAdABlAGQAIABjAG8AbQBtAGEAbgBkAHMA"));
            Console.WriteLine();
            Console.WriteLine(f.af("PABXAHIAYQBwAD4AQQBuAHkAIABjAG8AbQBtAGEAbgBkAHMAIABtAGEAeQAgAGEAbABzAG8AIABiAGUAIAByAHUAbgAgAGYAcgBvAG0AIAB0AGgAZQAgAGMAbwBtAG0AYQBuAGQAIABsAGkAbgBlACAAaQBuACAAdABoAGUAIABmAG8AcgBtAGEAdAAgAC0APABZAGUAbABsAG8AdwA+AEMAbwBtAG0AYQBuAGQATgBhAG0AZQA8AC8AWQBlAGwAbABvAHcAPgAsACAALQA8AFkAZQBsAGwAbwB3AD4AQwBvAG0AbQBhAG4AZABOAGEAbQBlADwALwBZAGUAbABsAG8AdwA+ADoAPABHAHIAZQBlAG4APgBwAGEAcgBhAG0AZQB0AGUAcgA8AC8ARwByAGUAZQBuAD4AIABvAHIAIAAtADwAWQBlAGwAbABvAHcAPgBDAG8AbQBtAGEAbgBkAE4AYQBtAGUAPAAvAFkAZQBsAGwAbwB3AD4AOgAiADwARwByAGUAZQBuAD4AcABhAHIAYQBtAGUAdABlAHIAPAAvAEcAcgBlAGUAbgA+ACIACgA="));
            Console.WriteLine(f.af(""));
            Console.WriteLine(f.af(""));
            // The column width is the longest command name plus one, passed as the third format
            // argument, so help texts line up after the names.
            int width = 0;
            foreach (string name in commandTable.Keys) {
                width = Math.Max(width, name.Length);
            }
            width++;
            foreach (string commandName in commandTable.Keys) {
                AppConsole.CommandType type = commandTable.GetCommandType(commandName);
                string color = GetCommandTypeColor(type);
                string helpText = commandTable.GetHelpText(commandName);
                Console.WriteLine(f.af("PAB7ADAAfQA+AHsAMQB9ADwALwB7ADAAfQA+ADwAVwByAGEAcAA+ADwASQBuAGQAZQBuAHQAewAyAH0APgB7ADMAfQA="), color, commandName, width, helpText);
            }
        }
        /// <summary>
        /// Order matters: a type with both location bits would also pass the single-bit tests, so
        /// the combined test comes first. A type with neither bit, such as RequireParameter alone,
        /// falls through to the last return.
        /// </summary>
        private string GetCommandTypeColor(AppConsole.CommandType type) {
            if ((type & CommandType.ConsoleAndCommandLine)== CommandType.ConsoleAndCommandLine) {
                return f.af("");
            }
            if ((type & CommandType.CommandLine)== CommandType.CommandLine) {
                return f.af("");
            }
            if ((type & CommandType.ConsoleCommand)== CommandType.ConsoleCommand) {
                return f.af("QwB5AGEAbgA=");
            }
            return f.af("UgBlAGQA");
        }
        private void ClearConsole(string parameter) {
            Console.Clear();
        }
        private void ClearHistory(string parameter) {
            consoleCommandHistory.Clear();
        }
        private void ShowHistory(string parameter) {
            consoleCommandHistory.Show();
        }
        private void NoOperation(string parameter) {
        }
        /// <summary>
        /// Reads up to two numbers from the parameter with the regex, then always writes the sizes
        /// back and reports them. With no numbers the current sizes are simply shown.
        /// </summary>
        private void SetBufferSize(string parameter) {
            Regex numberPattern = new Regex(f.af(""));
            MatchCollection matches = numberPattern.Matches(parameter);
            int maxSize = bufferWriter.GetMaxSize();
            int truncSize = bufferWriter.GetTruncateSize();
            string changeText = f.af("YwBoAGEAbgBnAGUAZAAgAHQAbwA=");
            // With one number the truncate size is two thirds of the max using integer division:
            // 1000 gives 1000/3 = 333, times 2 = 666. With two numbers both are taken as given;
            // with more than two a warning is printed and the sizes stay as they were.
            switch (matches.Count) {
                case 0:
                changeText = f.af("");
                break;
                case 1:
                maxSize = int.Parse(matches[0].Value);
                truncSize = (maxSize / 3) * 2;
                break;
                case 2:
                maxSize = int.Parse(matches[0].Value);
                truncSize = int.Parse(matches[1].Value);
                break;
                default:
                changeText = f.af("");
                Console.WriteLine(f.af("VwByAG8AbgBnACAAbgB1AG0AYgBlAHIAIABvAGYAIABwAGEAcgBhAG0AZQB0AGUAcgBzACEA"));
                break;
            }
            // The truncate size is set before the max size.
            bufferWriter.SetTruncateSize(truncSize);
            bufferWriter.SetMaxSize(maxSize);
            Console.WriteLine(f.af("PABXAGgAaQB0AGUAPgBCAHUAZgBmAGUAcgAgAG0AYQB4ACAAcwBpAHoAZQAgAHsAMgB9ADoAIAA8AFkAZQBsAGwAbwB3AD4AewAwAH0APAAvAFkAZQBsAGwAbwB3AD4AIABCAHUAZgBmAGUAcgAgAHQAcgB1AG4AYwAgAHMAaQB6AGUAIAB7ADIAfQA6ACAAPABZAGUAbABsAG8AdwA+AHsAMQB9AA=="), bufferWriter.GetMaxSize(), bufferWriter.GetTruncateSize(), changeText);
            // Usage percent is buffer length × 100 / max size in float arithmetic: 500 chars of
            // 2000 shows 25.
            Console.WriteLine(f.af("PABXAGgAaQB0AGUAPgBDAHUAcgByAGUAbgB0ACAAYgB1AGYAZgBlAHIAIAB1AHMAYQBnAGUAOgAgADwARwByAGUAZQBuAD4AewAwAH0AIAAoAHsAMQA6ACMAIwAwAC4AIwAjAH0AJQApAA=="), bufferWriter.GetBuffer().Length, (bufferWriter.GetBuffer().Length*100f) / bufferWriter.GetMaxSize());
        }
        /// <summary>
        /// The parameter is the whole file path. StreamWriter creates or overwrites the file, and
        /// path or IO errors propagate to ExecuteCommand's catch.
        /// </summary>
        private void SaveBuffer(string fileName) {
            using (StreamWriter writer = new StreamWriter(fileName)) {
                writer.Write(bufferWriter.GetBuffer().ToString());
                writer.Close();
            }
            Console.WriteLine(f.af("QgB1AGYAZgBlAHIAIABjAG8AbgB0AGUAbgB0AHMAIAB3AHIAaQB0AHQAZQBuACAAdABvACAAZgBpAGwAZQAgAHsAMAB9AA=="), fileName);
        }
        private void ClearBuffer(string parameter) {
            bufferWriter.Clear();
            Console.WriteLine(f.af(""));
        }
        private void PrintBuffer(string parameter) {
            // Hands the whole buffered text to WriteThrough.
            bufferWriter.WriteThrough(bufferWriter.GetBuffer().ToString());
        }
        /// <summary>
        /// A manual-reset event stays signaled until reset, which is why Repeat calls Reset before
        /// starting a new thread.
        /// </summary>
        private ManualResetEvent stopRepeatEvent = new ManualResetEvent(false);
        private Galbemex.Core.Text.BufferWriter bufferWriter = new BufferWriter();
        private void StopRepeat(string parameter) {
            stopRepeatEvent.Set();
        }
        /// <summary>
        /// The parameter must match the regex; group 1 is parsed as the interval in milliseconds
        /// and group 2 is the text printed on each pass.
        /// </summary>
        private void Repeat(string parameter) {
            stopRepeatEvent.Reset();
            Regex pattern = new Regex(f.af("KABcAGQAKwApACAAKAAuACoAKQA="));
            Match match = pattern.Match(parameter);
            int interval = int.Parse(match.Groups[1].Value);
            string text = match.Groups[2].Value;
            // A new Thread is a foreground thread by default, so it keeps the process alive until
            // StopRepeat signals the event.
            new Thread(delegate() {
                bool repeating = true;
                while (repeating) {
                    Console.WriteLine(text);
                    // WaitOne returns false on timeout, which triggers the next print, and true
                    // once the event is set, which ends the loop. A stop takes effect at once
                    // rather than after a full interval.
                    if (stopRepeatEvent.WaitOne(interval, false)) {
                        repeating=false;
                    }
                }
            }).Start();
        }
        private void Echo(string parameter) {
            Console.WriteLine(parameter);
        }
        /// <summary>
        /// The color is set before any check, so it changes even when nothing starts.
        /// </summary>
        private void StartOperations(string parameter) {
            Console.ForegroundColor = ConsoleColor.Green;
            bool start = true;
            if (!String.IsNullOrEmpty(parameter)) {
                // Boolean.Parse accepts only true or false, in any letter case, with surrounding
                // whitespace allowed; other text throws, and ExecuteCommand's catch reports it.
                start = Boolean.Parse(parameter);
            }
            if ((start)&&(startOperationsDelegate != null)) {
                startOperationsDelegate(null);
            }
        }
        private void StopOperations(string parameter) {
            // Unlike StartOperations, this takes no parameter and calls the delegate whenever one
            // is set.
            Console.ForegroundColor = ConsoleColor.Cyan;
            if (stopOperationsDelegate != null) {
                stopOperationsDelegate(null);
            }
        }
    }
}
