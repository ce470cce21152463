/*
 * Sets the application name, reads the Example configuration section to place the log file, and
 * configures logging from Logging.xml before the logger is requested. It then registers two
 * console commands and hands each typed line to AppConsole until input ends.
 */
using System;
using System.IO;
using System.Xml;
using Galbemex.Core;
using Galbemex.Core.Configuration;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Globalization;
using AppConsole = Galbemex.Core.AppConsole.AppConsole;

namespace GalbemexCoreExample
{
    /// <summary>
    /// Galbemex.Core's example: services set up from the app config, a logger writing to a file,
    /// texts in two languages, and AppConsole commands typed at a prompt ("exit" ends it).
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            ServicesSetup.ApplicationName = "GalbemexCoreExample";
            IConfigurationNode settings = Services.GetConfiguration("Example");
            // LogFolder is taken relative to the program's folder, but Path.Combine lets an
            // absolute LogFolder replace that base.
            string logFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["LogFolder"]), settings["LogFile"]);

            XmlDocument logging = new XmlDocument();
            // The placeholders are replaced in the raw text before parsing, with the folder and
            // the file name split back out of logFile.
            logging.LoadXml(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging.xml"))
                .Replace("{logfolder}", Path.GetDirectoryName(logFile)).Replace("{logfile}", Path.GetFileName(logFile)));
            LogManager.LogFactory.SetLoggerConfiguration(logging.DocumentElement);
            Logger logger = Services.GetLogger("Example");
            logger.Info("Example started");
            Console.WriteLine("Logging to " + logFile);

            AppConsole console = AppConsole.Instance;
            console.CommandTable.Add("text", "text <id> <language>: a text in a language", delegate(string parameter)
            {
                string[] words = parameter.Split(' ');
                // The first word is the text id; a missing language becomes an empty string, and
                // any words past the second are ignored.
                Console.WriteLine(ResourceManager.DefaultInstance.GetText(words[0], words.Length > 1 ? words[1] : "", ""));
            });
            console.CommandTable.Add("log", "log <line>: writes the line to the log file", delegate(string parameter)
            {
                logger.Info(parameter);
            });

            string line;
            Console.Write("> ");
            // A null from ReadLine at end of input stops the loop, just as exit does; the exit
            // match is exact and case-sensitive.
            while ((line = Console.ReadLine()) != null && line != "exit")
            {
                console.ExecuteCommand(line);
                Console.Write("> ");
            }
            logger.Info("Example stopped");
            return 0;
        }
    }
}
