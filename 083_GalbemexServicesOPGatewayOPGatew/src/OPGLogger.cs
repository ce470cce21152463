using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.IO;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;
using System.Reflection;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// An implementation of the ILibLogger interface.
    /// </summary>
    public class OpgLogger : ILibLogger
    {
        private string m_instanceName;
        public Logger LoggerOpg { get; set; }

        /// <summary>
        /// Any failure here is swallowed and LoggerOpg is still obtained, so later logging calls
        /// do not fail.
        /// </summary>
        public OpgLogger(string instanceName)
        {
            try
            {
                this.m_instanceName = instanceName;
                Galbemex.Services.MGOPGCommon.Shared.LogLevel logLevel = CorrectLogLevel();
                SetupLoggingConfiguration(logLevel);
                LoggerOpg = LogManager.GetLogger("OPGatewayService");
            }
            catch (Exception)
            {
                if (LoggerOpg == null)
                {
                    LoggerOpg = LogManager.GetLogger("OPGatewayService");
                }
            }
        }

        /// <summary>
        /// This methods configures the Galbemex Logging library
        /// </summary>
        /// <param name="logLevel">The loglevel we want the on-premise logging to perform on.</param>
        private void SetupLoggingConfiguration(Galbemex.Services.MGOPGCommon.Shared.LogLevel logLevel)
        {
            // Each instance logs under its own folder in common application data, keyed by
            // instance name.
            string logFolderPath = FilePath.Combine(String.Format("{0}{1}", FilePath.CommonApplicationDataFolder, m_instanceName), "Logging");

            string resource = Resource1.LoggerConfig;
            // The embedded template is filled in by plain text replacement before it is parsed as
            // XML.
            string loggerConfig = resource.Replace("{logfolderpath}", logFolderPath).Replace("{loglevel}", ((Galbemex.Core.Diagnostics.Log.Level)(int)logLevel).ToString());

            var doc = new XmlDocument();
            doc.Load(new StringReader(loggerConfig));
            // The first child of the document must be the logger configuration element; if it is
            // not, null is passed.
            LogManager.LogFactory.SetLoggerConfiguration(doc.FirstChild as XmlElement);
        }

        /// <summary>
        /// Maps the service config's LogLevel setting to the library level: ALL gives Trace, DEBUG
        /// gives Debug, TRACE gives Verbose, and anything else, or a missing file or directory,
        /// gives Info.
        /// </summary>
        private Galbemex.Services.MGOPGCommon.Shared.LogLevel CorrectLogLevel()
        {
            var logLevel = MGOPGCommon.Shared.LogLevel.Info;
            string executingAssemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            string instanceDirectory = executingAssemblyPath;

            if (!String.IsNullOrEmpty(m_instanceName))
            {
                // Named instances read their config from their own directory rather than from the
                // executable's folder.
                instanceDirectory = OpgServiceCommon.GetInstanceDirectoryByInstanceName(executingAssemblyPath, m_instanceName);
            }

            Console.WriteLine(instanceDirectory);

            if (!String.IsNullOrEmpty(instanceDirectory))
            {
                String pathService = Path.Combine(instanceDirectory, "Galbemex.Services.OPGateway.OPGatewayService.exe.Config");
                Console.WriteLine(pathService);


                if (File.Exists(pathService))
                {
                    var xmlDocService = ConfigUtil.MapConfigFile(pathService);
                    // A missing LogLevel key falls through to the default of Info.
                    var logLevelSetting = xmlDocService.AppSettings.Settings["LogLevel"];
                    string logLevelString = logLevelSetting != null ? logLevelSetting.Value : String.Empty;
                    Console.WriteLine(logLevelString.ToUpperInvariant());


                    switch (logLevelString.ToUpperInvariant())
                    {
                        case "ALL":
                            logLevel = MGOPGCommon.Shared.LogLevel.Trace;
                            break;
                        case "DEBUG":
                            logLevel = MGOPGCommon.Shared.LogLevel.Debug;
                            break;
                        case "TRACE":
                            logLevel = MGOPGCommon.Shared.LogLevel.Verbose;
                            break;
                        default:
                            logLevel = MGOPGCommon.Shared.LogLevel.Info;
                            break;
                    }
                }
            }
            return logLevel;            
        }

        /// <summary>
        /// Checks whether the given level is enabled in the Galbemex logging infrastucture
        /// </summary>
        /// <param name="logLevel">Service logging level to check</param>
        public bool CheckLogLevel(Galbemex.Core.Diagnostics.Log.Level logLevel)
        {
            return LoggerOpg.IsEnabledForLevel(logLevel);
        }

        /// <summary>
        /// Opg logger that will use the Galbemex logging infrastucture
        /// </summary>
        /// <param name="logLevel">Service logging level for this message</param>
        /// <param name="format">Format for the log message</param>
        /// <param name="args">Addtional parameters</param>
        public void LogOpg(
            Galbemex.Core.Diagnostics.Log.Level logLevel, string format, params object[] args)
        {
            if (LoggerOpg.IsEnabledForLevel(logLevel))
            {
                // Formatting happens only when the level is enabled, so disabled levels cost
                // nothing but the check.
                var myString = string.Format(CultureInfo.InvariantCulture, format, args);
                LoggerOpg.Log(logLevel, myString);
            }
        }

        /// <summary>
        /// Opg logger that will use the Galbemex logging infrastucture
        /// </summary>
        /// <param name="logLevel">Service logging level for this message</param>
        /// <param name="logData">Data to log as string</param>
        public void LogOpgString(Galbemex.Core.Diagnostics.Log.Level logLevel, string logData)
        {
                if (LoggerOpg.IsEnabledForLevel(logLevel))
                {
                    LoggerOpg.Log(logLevel, logData);
                }
        }

        /// <summary>
        /// Opg logger that will use the Galbemex logging infrastucture
        /// </summary>
        /// <param name="logLevel">Service logging level for this message</param>
        /// <param name="logData">Data to log as string</param>
        /// <param name="ex">Exception to be logged</param>
        public void LogOpgException(Galbemex.Core.Diagnostics.Log.Level logLevel, string logData, Exception ex)
        {
            if (LoggerOpg.IsEnabledForLevel(logLevel))
            {
                LoggerOpg.Log(logLevel, logData, null, ex);
            }
        }

        /// <summary> Logs data using the Logging Neutral Interface.</summary>
        /// <param name="logData">Data to log as string</param>
        public void Log(string logData)
        {
            LoggerOpg.Info(logData);
        }

        /// <summary>Logs the specified data as an error.</summary>
        /// <param name="logData">Data to log as string</param>
        /// <param name="ex">The related exception</param>
        public void Log(string logData, Exception ex)
        {
            // The exception argument is not passed to the logger; only the text is recorded.
            LoggerOpg.Error(logData);
        }

        /// <summary>Logs the specified data.</summary>
        /// <param name="logLevel">The log level as implemented in the common logging neutral interface.</param>
        /// <param name="data">Data to log as string.</param>
        /// <remarks>This method is the OPGateway Service Provisioning implementation. For specific 
        /// details about how this method works please make sure to see that method.
        /// This is fairly easy to implement in most tools if they provide you with logging levels 
        /// and data to log.</remarks>
        public void Log(LogLevel logLevel, string data)
        {
            // Converts by value: both enums give each level the same number.
            Galbemex.Core.Diagnostics.Log.Level libLogLevel = (Galbemex.Core.Diagnostics.Log.Level)(int)logLevel;
            if (LoggerOpg.IsEnabledForLevel(libLogLevel))
            {
                LoggerOpg.Log(libLogLevel, data);
            }
        }

        /// <summary>Logs the specified data.</summary>
        /// <param name="logLevel">The log level as implemented in the common logging neutral interface.</param>
        /// <param name="data">Data to log as string.</param>
        /// <param name="ex">Exception to be logged.</param>
        /// <remarks>This method is the OPGateway Service Provisioning implementation. For specific 
        /// details about how this method works please make sure to see that method.
        /// This is fairly easy to implement in most tools if they provide you with logging levels 
        /// and data to log and exceptions to be logged in specified format.</remarks>
        public void Log(LogLevel logLevel, string data, Exception ex)
        {
            Galbemex.Core.Diagnostics.Log.Level libLogLevel = (Galbemex.Core.Diagnostics.Log.Level)(int)logLevel;
            if (LoggerOpg.IsEnabledForLevel(libLogLevel))
            {
                LoggerOpg.Log(libLogLevel, data, null, ex);
            }
        }
    }
}
