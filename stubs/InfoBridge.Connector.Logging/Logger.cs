// Small working replacement for InfoBridge.Connector.Logging (not served): a static Logger that
// writes each line at or above the chosen level to its enabled sinks: the console, a daily file in
// a set folder, and the system's event log (on Mono: the trace listeners).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace InfoBridge.Connector.Logging
{
    public enum LoggingLevel
    {
        Verbose,
        Debug,
        Info,
        Informational = Info,
        Warning,
        Error
    }

    public abstract class LoggerSink
    {
        public bool Enabled { get; set; }

        public abstract void Write(LoggingLevel level, string line);
    }

    public class ConsoleLoggerSink : LoggerSink
    {
        public ConsoleLoggerSink()
        {
            Enabled = true;
        }

        public override void Write(LoggingLevel level, string line)
        {
            Console.Error.WriteLine(line);
        }
    }

    /// <summary> Writes to log&lt;yyyyMMdd&gt;&lt;LogFileSuffix&gt;.txt in the set folder (the working folder until one is set). </summary>
    public class FileLoggerSink : LoggerSink
    {
        public static string LogFileSuffix = string.Empty;

        private string directory = Environment.CurrentDirectory;

        public void SetDirectory(string path)
        {
            directory = path;
        }

        public string FilePath
        {
            get { return Path.Combine(directory, "log" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + LogFileSuffix + ".txt"); }
        }

        public override void Write(LoggingLevel level, string line)
        {
            File.AppendAllText(FilePath, line + Environment.NewLine);
        }
    }

    public class EventLogLoggerSink : LoggerSink
    {
        public override void Write(LoggingLevel level, string line)
        {
            if (level >= LoggingLevel.Warning)
                Trace.TraceWarning(line);
            else
                Trace.TraceInformation(line);
        }
    }

    public static class Logger
    {
        private static readonly List<LoggerSink> sinks = new List<LoggerSink> { new ConsoleLoggerSink(), new FileLoggerSink(), new EventLogLoggerSink() };
        private static readonly object writeLock = new object();

        public static LoggingLevel LogMessagesAboveOrEqualToLevel { get; set; } = LoggingLevel.Debug;

        public static T GetSink<T>() where T : LoggerSink
        {
            return sinks.OfType<T>().First();
        }

        public static void Log(LoggingLevel level, object message)
        {
            Write(level, null, message);
        }

        /// <summary> Logs with the calling method's name in front of the message. </summary>
        public static void LogMethodName(LoggingLevel level, object message)
        {
            Write(level, CallerName(), message);
        }

        public static void LogMethod(LoggingLevel level, object message)
        {
            Write(level, CallerName(), message);
        }

        private static string CallerName()
        {
            var method = new StackFrame(2, false).GetMethod();
            return method == null ? null : method.DeclaringType.Name + "." + method.Name;
        }

        private static void Write(LoggingLevel level, string method, object message)
        {
            if (level < LogMessagesAboveOrEqualToLevel)
                return;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " [" + level + "] "
                + (method == null ? string.Empty : method + ": ") + message;
            lock (writeLock)
            {
                foreach (var sink in sinks.Where(s => s.Enabled))
                {
                    try
                    {
                        sink.Write(level, line);
                    }
                    catch (IOException)
                    {
                        // A sink that cannot write does not stop the others.
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
        }
    }
}
