using System;
using System.Reflection;

using Galbemex.Core.Text;
using Galbemex.Services.PlatformValidator.Core.Text;

namespace Galbemex.Services.PlatformValidator.Core.Diagnostics
{
    /// <summary>
    /// Base logger that turns each event into an InfoNode and hands it to Send; derived classes
    /// decide where it goes, since the base Send discards everything.
    /// </summary>
    public abstract class Logger : MarshalByRefObject
    {
        private static ColumnFormatter m_columnFormatter;

        private string m_logSinkId;
        private string m_name;
        private string m_destination;

        /// <summary>
        /// Builds the node every sink receives. Level is written as a two-digit number (trace level
        /// 3 becomes "03"), and GalbemexCoreLogger parses it back, so the format here and the parse
        /// there must stay in step.
        /// </summary>
        public static InfoNode CreateLogInfoNode(Logger logger, LogLevel level, string description, InfoNode node)
        {
            InfoNode n = new InfoNode();
            n.Add("Level", ((int)level).ToString("00"));
            n.Add("Text", description);
            n.Add("TS", DateTime.Now.ToString("yyMMdd:HHmmss.fff"));
            n.Add("Source", logger.Name);
            n.Add("UserDomainName", Environment.UserDomainName);
            n.Add("UserName", Environment.UserName);
            n.Add("IsUserInteractive", Environment.UserInteractive.ToString());
            n.Add("Destination", logger.Destination);
            // Extra detail, such as exception data, sits under a child named "Info" only when
            // given; SimpleFormatter checks for that child before reading it.
            if (node != null)
                n.Add("Info", node);
            return n;
        }


        /// <summary>
        /// Splits a log node into fixed-width columns of 17, 2, 25 and 75 characters for timestamp,
        /// level, source and text. The 17 fits the "yyMMdd:HHmmss.fff" stamp exactly.
        /// </summary>
        public static string[] SimpleFormatter(InfoNode logInfoNode)
        {
            // The shared formatter is created on first use without a lock, so two threads may each
            // build one; they are configured identically.
            if (m_columnFormatter == null)
                m_columnFormatter = new ColumnFormatter(new int[] { 17, 2, 25, 75 }, " ");
            string timeStamp = logInfoNode.Attributes["TS"];
            string description = logInfoNode.Attributes["Text"];
            string[] columns;
            string level = logInfoNode.Attributes["Level"];
            string source = logInfoNode.Attributes["Source"];
            string info = null;
            if (logInfoNode.Children.ContainsKey("Info"))
                info = logInfoNode.Children["Info"].ToString();
            columns = m_columnFormatter.Format(timeStamp, level, source, description, info);
            return columns;
        }

        /// <summary>
        /// Events below this floor are dropped before any node is built; the default lets log and
        /// higher through and hides trace.
        /// </summary>
        LogLevel m_logFloor = LogLevel.log;

        /// <summary>
        /// Constructor for Logger.
        /// </summary>
        /// <param name="name">A unique Logger instance name.</param>
        public Logger(string name)
        {
            m_name = name;
            m_logSinkId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Derived loggers call this to write a startup record describing the process once they are
        /// ready to send.
        /// </summary>
        protected void Initialize()
        {
            DumpInfo();
        }

        /// <summary>
        /// Returns the log name string.
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// Logs the entry assembly path and write time, the start time, user, process id and logger
        /// name at the "new" level. When there is no entry assembly, as when hosted from unmanaged
        /// code, the path fields are left out.
        /// </summary>
        public void DumpInfo()
        {
            InfoNode node = new InfoNode();
            Assembly asm = System.Reflection.Assembly.GetEntryAssembly(); 
            string fileName;
            if (asm != null)
            {
                fileName = asm.Location;
                if (fileName != null)
                {
                    node.Add("Path", fileName);
                    node.Add("ApplicationTimestamp", System.IO.File.GetLastWriteTime(fileName).ToString("yyMMdd:HHmmss.fff"));
                }
                
            }
            node.Add("StartTime", DateTime.Now.ToString("yyMMdd:HHmmss.fff"));
            node.Add("User", Environment.UserName);
            node.Add("PID", System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            node.Add("Name", Name);

            string description = string.Format("New {0} instance", this.GetType().Name);
            InfoNode logInfoNode = CreateLogInfoNode(this, LogLevel.@new, description, node);
            Send(logInfoNode);
        }

        /// <summary>
        /// Set or get the current logging level.
        /// </summary>
        public LogLevel Level
        {
            // The change is announced through Status before the floor is replaced, so whether the
            // message appears depends on the old floor, not the new one.
            set
            {
                Status(string.Format("New log level: {0}", value));
                m_logFloor = value;
            }
            get { return m_logFloor; }
        }


        /// <summary>
        /// Finely detailed tracing information.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Trace(string description)
        {
            // Each level method checks the floor first, so nothing is formatted or sent for a
            // suppressed event.
            if (m_logFloor <= LogLevel.trace)
                Send(LogLevel.trace, description, null);
        }

        /// <summary>
        /// Finely detailed tracing information.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Trace(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.trace)
                Send(LogLevel.trace, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// A general logging information event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Log(string description)
        {
            if (m_logFloor <= LogLevel.log)
                Send(LogLevel.log, description, null);
        }

        /// <summary>
        /// A general log information event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Log(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.log)
                Send(LogLevel.log, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// An information event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Info(string description)
        {
            if (m_logFloor <= LogLevel.info)
                Send(LogLevel.info, description, null);
        }

        /// <summary>
        /// An information event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Info(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.info)
                Send(LogLevel.info, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// A warning event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Warn(string description)
        {
            if (m_logFloor <= LogLevel.warn)
                Send(LogLevel.warn, description, null);
        }

        /// <summary>
        /// A warning event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Warn(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.warn)
                Send(LogLevel.warn, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// A error event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Error(string description)
        {
            if (m_logFloor <= LogLevel.error)
                Send(LogLevel.error, description, null);
        }

        /// <summary>
        /// A error event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Error(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.error)
                Send(LogLevel.error, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// A fatal event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Fatal(string description)
        {
            if (m_logFloor <= LogLevel.fatal)
                Send(LogLevel.fatal, description, null);
        }

        /// <summary>
        /// A fatal event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        /// <param name="e">The <see cref="System.Exception"/> associated with this log event.</param>
        public void Fatal(string description, Exception e)
        {
            if (m_logFloor <= LogLevel.fatal)
                Send(LogLevel.fatal, description, InfoNode.FromException(e));
        }


        /// <summary>
        /// A status event.
        /// </summary>
        /// <param name="description">The text description of this log event.</param>
        public void Status(string description)
        {
            if (m_logFloor <= LogLevel.status)
                Send(LogLevel.status, description, null);
        }


        /// <summary>
        /// Derived classes override this to route by level without building a node; the base builds
        /// the node and passes it to the node overload.
        /// </summary>
        public virtual void Send(LogLevel level, string description, InfoNode info)
        {
            InfoNode logInfoNode = CreateLogInfoNode(this, level, description, info);
            Send(logInfoNode);
        }

        public virtual void Send(InfoNode infoNode)
        {            
        }        

        /// <summary>
        /// Only derived classes set this; it is copied into every node as the "Destination"
        /// attribute.
        /// </summary>
        public string Destination 
        {
            get { return m_destination; }
            protected set { m_destination = value; }
        }
    }
}
