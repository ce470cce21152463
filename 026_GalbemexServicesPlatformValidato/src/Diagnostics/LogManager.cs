/*
 * Keeps a process-wide registry of validator loggers, keyed by name and locked on the dictionary
 * itself. Any name not yet registered resolves to the single GalbemexCoreLogger instance.
 * ProxyLogger copies each entry to optional subscribed sinks, then forwards a built InfoNode to
 * the logger in its Destination. Sys hands out one lazily fetched logger for the application, and
 * an external Galbemex.Core logger can be installed in its place.
 */
using System.Collections.Generic;

namespace Galbemex.Services.PlatformValidator.Core.Diagnostics
{
    public class LogManager
    {
        /// <summary>
        /// Returns null rather than creating a logger when the name has no entry.
        /// </summary>
        public static Logger GetLoggerIfSet(string name)
        {
            lock (logs)
            {                
                Logger logger = null;                
                if(logs.TryGetValue(name, out logger))
                    return logger;
                else
                    return null;
            }
        }


        public static Logger GetLogger(string name)
        {
            lock (logs)
            {
                // A null name is mapped to "" because Dictionary rejects null keys.
                if (name == null)
                    name = "";
                Logger logger;
                if (logs.TryGetValue(name, out logger))
                    return logger;
                logger = GetDefaultLogger(name);
                // The logger is stored under its own Name, not the requested name. For the shared
                // default that is its fixed log name, so a later lookup by the requested name
                // misses again and repeats this step.
                SetLogger(logger);
                return logger;
            }
        }

        /// <summary>
        /// Replaces any logger of the same Name and returns the one it displaced, or null. The
        /// event is raised after the lock is released, so handlers may call back into this class.
        /// </summary>
        public static Logger SetLogger(Logger newLog)
        {
            Logger oldLog = null;

            string name = newLog.Name;
            lock (logs)
            {
                if (!logs.TryGetValue(name, out oldLog))
                    oldLog = null;
                logs[name] = newLog;
            }

            if (NewLoggerEvent != null)
                NewLoggerEvent(name);

            return oldLog;
        }

        public delegate void NewLoggerDelegate(string name);
        public static event NewLoggerDelegate NewLoggerEvent;


        /// <summary>
        /// The name is ignored; every call returns the same GalbemexCoreLogger singleton.
        /// </summary>
        public static Logger GetDefaultLogger(string name)
        {
            return GalbemexCoreLogger.Instance;
        }

        static Dictionary<string, Logger> logs = new Dictionary<string, Logger>();

    }

    public class ProxyLogger : Logger
    {
        public ProxyLogger(string name) : base(name) { }

        Logger m_destination;
        public Logger Destination
        {
            get { return m_destination; }
            set { m_destination = value; }
        }

        public delegate void SinkDelegate(LogLevel level, string description, Galbemex.Core.Text.InfoNode info);
        public event SinkDelegate Sinks;

        public override void Send(LogLevel level, string description, Galbemex.Core.Text.InfoNode info)
        {                 
            // The delegate is copied first so an unsubscribe between the null check and the call
            // cannot leave a null invoke.
            SinkDelegate sinks = Sinks;
            if (sinks != null)
            {
                sinks(level, description, info);
            }
            Galbemex.Core.Text.InfoNode logInfoNode = CreateLogInfoNode(this, level, description, info);
            // Destination must be set before any Send, or this line throws. Issue sets it to
            // Sys.Logger.
            m_destination.Send(logInfoNode);
        }
    }

    /// <summary>
    /// Slightly defered interface to a Logger instance.
    /// </summary>
    /// <remarks>Mainly for design elbow room.</remarks>
    public class Sys 
    {
        const string loggerName = "Galbemex.Core.PlatformValidator";
        private static Logger m_sink;
        
        public static Logger Logger
        {
            get
            {
                // Created lazily and without a lock; SetExternalLogger replaces it.
                if (m_sink == null)
                    m_sink = LogManager.GetLogger(loggerName);
                return m_sink;
            }
        }

        /// <summary>
        /// Wraps a logger from Galbemex.Core and also makes the wrapper the GalbemexCoreLogger
        /// singleton.
        /// </summary>
        public static void SetExternalLogger(Galbemex.Core.Diagnostics.Log.Logger logger)
        {
            // Replaces both this sink and the GalbemexCoreLogger singleton with a wrapper around
            // the given logger.
            m_sink = GalbemexCoreLogger.Create(logger);
        }

        public string LoggerName
        {
            get { return loggerName; }
        }
    }
}
