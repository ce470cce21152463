/*
 * Bridges the validator's own Logger API to a Galbemex.Core logger. A lazily created, lock-guarded
 * singleton either sets up a Galbemex.Core logger that writes every severity to a raw file under
 * the common application data folder, or, through Create, wraps a logger supplied from outside.
 * Entries arrive as InfoNodes whose two-digit Level attribute is parsed back into a LogLevel. Each
 * level is then mapped to the nearest Galbemex.Core call, with status and trace folded into Info
 * behind a text prefix.
 */
using System;
using System.Text;
using Galbemex.Core.Diagnostics.Log.Destinations;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Text;

namespace Galbemex.Services.PlatformValidator.Core.Diagnostics
{
    /// <summary>
    /// Adapts this validator's level scheme onto a Galbemex.Core logger, which writes the shared
    /// log file.
    /// </summary>
    public class GalbemexCoreLogger : Logger
    {
        /// <summary>
        /// Shared by Instance and Create; a Create call replaces whatever Instance built earlier.
        /// </summary>
        static Logger m_instance;

        public static Logger Instance
        {
            get
            {
                lock (locker)
                {
                    if (m_instance == null)
                    {
                        m_instance = new GalbemexCoreLogger();
                    }
                    return m_instance;
                }
            }
        }


        const string logName = "Galbemex.PlatformValidator";
        const string logFilename = "PlatformValidatorLog.log"; 

        private GalbemexCoreLogger()
            : base(logName)
        {
            InitializeLogger();
        }

        /// <summary>
        /// Wraps an existing Galbemex.Core logger as is, without calling InitializeLogger, so no
        /// file destination is configured here.
        /// </summary>
        private GalbemexCoreLogger(Galbemex.Core.Diagnostics.Log.Logger logger): base(logName)
        {
            Logger = logger;
        }

        internal static Logger Create(Galbemex.Core.Diagnostics.Log.Logger logger)
        {
            m_instance = new GalbemexCoreLogger(logger);
            return m_instance;
        }

        /// <summary>
        /// Level comes from CreateLogInfoNode as a two-digit number, so "04" parses to 4 and is
        /// cast to LogLevel. Enum.ToObject does not check the range, so an unknown number reaches
        /// the default case in the switch and the entry is dropped. A missing or non-numeric Level
        /// falls back to LogLevel.log.
        /// </summary>
        public override void Send(InfoNode infoNode)
        {
            string levelString = infoNode.Attributes["Level"];
            int levelValue;
            if (int.TryParse(levelString, out levelValue))
            {
                LogLevel level = (LogLevel)Enum.ToObject(typeof(LogLevel), levelValue);
                Send(level, infoNode.Attributes["Text"], infoNode);
            }
            else
            {
                Send(LogLevel.log, infoNode.Attributes["Text"], infoNode);
            }
        }

        public Galbemex.Core.Diagnostics.Log.Logger Logger
        {
            get;
            private set;
        }

        public override void Send(LogLevel level, string description, InfoNode info)
        {
            switch (level)
            {
                case LogLevel.error:
                    Logger.Error(description, info);
                    break;
                case LogLevel.fatal:
                    Logger.Fatal(description, info);
                    break;
                case LogLevel.info:
                case LogLevel.log:
                    Logger.Info(description, info);
                    break;

                case LogLevel.status:
                    // Galbemex.Core has no status level, so status goes out as Info with the
                    // prefix "Status: ". For example, "ready" is logged as "Status: ready".
                    Logger.Info(string.Format("Status: {0}", description), info);
                    break;

                case LogLevel.trace:
                    Logger.Info(string.Format("Trace: {0}",description), info);
                    break;

                case LogLevel.warn:
                    Logger.Warning(description, info);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Fails with an InvalidCastException if LogManager hands back a type other than
        /// DefaultLoggerImpl.
        /// </summary>
        private void InitializeLogger()
        {
            // The cast assumes Galbemex.Core returns its default implementation for this name;
            // anything else throws here.
            DefaultLoggerImpl logger = (DefaultLoggerImpl)Galbemex.Core.Diagnostics.Log.LogManager.GetLogger(logName);
            // Everything is passed through, so the only filtering is the level floor of the
            // validator-side Logger.
            logger.SeverityLevel = Galbemex.Core.Diagnostics.Log.Level.all;
            // Removes any destinations already on this shared named logger, so the raw file added
            // below is its only output.
            logger.Destinations.Clear();

            StringBuilder path = new StringBuilder();
            path.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            // The subfolder is appended with a hard-coded backslash separator.
            path.Append(@"\Galbemex\PlatformValidator\Log");

            RawLogDestination rawLogDestination = new RawLogDestination();

            rawLogDestination.LogFormat = Galbemex.Core.Diagnostics.Log.Format.Formatting.Automatic;
            // Each entry carries its date, application name, severity and call site, then the
            // message, detail and exception on following lines.
            rawLogDestination.LogPattern = "[{date}] [{app.name}] {severity} [{callmethod}:{callfile}:{callline}] {message}{newline}{detail}{newline}{exception}";
            rawLogDestination.RootLogPath = path.ToString();
            rawLogDestination.File = logFilename;

            logger.Destinations.Add(rawLogDestination);
            // This is the first line written to the file and confirms the destination works.
            logger.Info("Log file created");

            Logger = logger;
        }

        /// <summary>
        /// Locks the lazy creation in Instance; Create does not take this lock.
        /// </summary>
        static readonly object locker = new object();
    }
}
