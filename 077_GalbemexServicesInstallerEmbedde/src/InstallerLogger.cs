/*
 * Lazily builds one shared Logger the first time Instance is read. It assembles an XML logger
 * configuration as text in memory, loads it into an XmlDocument, hands its first element to the
 * log factory and fetches the named logger from LogManager. Right after that it turns on verbose
 * Windows Installer logging to a timestamped file. Both steps run inside one lock, so concurrent
 * first callers get the same logger and the MSI log is set up once; later reads only return the
 * cached logger.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class InstallerLogger
    {
        /// <summary>
        /// Cached logger; null until the first successful Instance read and never reset by this
        /// class.
        /// </summary>
        private static Logger _logger;

        private const string logFilename = "InstallerLog.log";

        private static readonly object locker = new object();

        /// <summary>
        /// Private constructor: the class is used only through its static Instance property, which
        /// returns a Logger rather than an InstallerLogger.
        /// </summary>
        private InstallerLogger() { }

        /// <summary>
        /// Owns an InstallerLogger instance that represents the logger object.
        /// </summary>
        public static Logger Instance
        {
            get
            {
                // The lock makes the null check, the creation and the MSI log setup one step, so
                // two threads cannot both build a logger.
                lock (locker)
                {
                    if (_logger == null)
                    {
                        // If InitializeLogger throws, _logger stays null, InitializeMSILog is
                        // skipped and the next read tries again. If only InitializeMSILog throws,
                        // _logger is already set, so later reads return it without retrying the
                        // MSI log.
                        _logger = InitializeLogger();

                        InitializeMSILog();
                    }

                    return _logger;
                }
            }
        }

        private static Logger InitializeLogger()
        {
            StringBuilder rootPath = new StringBuilder();

            // Application Data folder.
            rootPath.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            // No trailing separator is added, because LoggerExtensions.File joins this root and
            // the file name with Path.Combine.
            rootPath.Append(@"\Galbemex\Galbemex Installer\Log");


            //
            // Full Galbemex's logger configuration.
            //
            StringBuilder loggerConfigurationBuilder =
                new StringBuilder("<Galbemex.Core.Diagnostics.Log xmlns=\"http://www.galbemex.com\"  ");

            loggerConfigurationBuilder.Append("   xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"         ");
            loggerConfigurationBuilder.Append("   xsi:schemaLocation=\"http://www.galbemex.com Logging.xsd\">        ");
            loggerConfigurationBuilder.Append("  <Logger>                                                        ");

            loggerConfigurationBuilder.Append("    <Name>");
            loggerConfigurationBuilder.Append("Galbemex.Services.Installer.EmbeddedUI");
            loggerConfigurationBuilder.Append("</Name>");

            loggerConfigurationBuilder.Append("    <SeverityLevel>Warning</SeverityLevel>                        ");
            loggerConfigurationBuilder.Append("    <DestinationArray>                                            ");
            loggerConfigurationBuilder.Append("      <RawLogDestination>                                         ");
            loggerConfigurationBuilder.Append("        <Name>RawLogDestination</Name>                            ");
            loggerConfigurationBuilder.Append("        <LogFormat>Text</LogFormat>                               ");

            loggerConfigurationBuilder.Append("        <LogPattern>");
            // Placeholders in braces are filled for each entry by the logging library when it
            // writes the line.
            loggerConfigurationBuilder.Append("[{date}] [{app.name}] {severity} [{callmethod}:{callfile}:{callline}] {message}{newline}{detail}{newline}{exception}");
            loggerConfigurationBuilder.Append("</LogPattern>");

            loggerConfigurationBuilder.Append("        <RootLogPath>");
            // The path goes into the XML as raw text, so it must not contain characters such as &
            // or < for the Load below to succeed.
            loggerConfigurationBuilder.Append(rootPath.ToString());
            loggerConfigurationBuilder.Append("</RootLogPath>");

            loggerConfigurationBuilder.Append("        <File>");
            loggerConfigurationBuilder.Append(logFilename);
            loggerConfigurationBuilder.Append("</File>");

            loggerConfigurationBuilder.Append("      </RawLogDestination>                                        ");
            loggerConfigurationBuilder.Append("    </DestinationArray>                                           ");
            loggerConfigurationBuilder.Append("  </Logger>                                                       ");
            loggerConfigurationBuilder.Append("</Galbemex.Core.Diagnostics.Log>                                     ");

            //
            // Create a document to create a
            // nodes to configure the logger.
            //
            XmlDocument loggerConfiguration = new XmlDocument();

            //
            // Load the XML text; in this case from a string (in memmory).
            //
            loggerConfiguration.Load(new StringReader(loggerConfigurationBuilder.ToString()));

            //
            // Configure the logger factory.
            //
            LogManager.LogFactory.SetLoggerConfiguration((XmlElement)loggerConfiguration.FirstChild);

            //
            // Get and configure a logger object.
            //
            var logger = (DefaultLoggerImpl)LogManager.GetLogger("Galbemex.Services.Installer.EmbeddedUI");

            // Writes through the new local logger rather than Instance: the lock is re-entrant for
            // the same thread, so Instance would find _logger still null and call InitializeLogger
            // again without end.
            logger.Info("Log file created");
            return logger;
        }

        private static void InitializeMSILog()
        {
            StringBuilder msiLogPath = new StringBuilder();

            // Application Data folder.
            msiLogPath.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            // The prefix sits in the same Log folder as the main log file.
            msiLogPath.Append(@"\Galbemex\Galbemex Installer\Log\MSILog_");

            // The timestamp with up to seven fractional-second digits keeps file names from
            // separate runs apart; FFFFFFF drops trailing zeros of the fraction, so its length
            // varies.
            msiLogPath.Append(DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss.FFFFFFF", CultureInfo.InvariantCulture));

            msiLogPath.Append(".log");

            // Sets the verbose log file that Windows Installer uses for installer calls made later
            // in this process.
            Microsoft.Deployment.WindowsInstaller.Installer.EnableLog(InstallLogModes.Verbose, msiLogPath.ToString());
        }
    }
}
