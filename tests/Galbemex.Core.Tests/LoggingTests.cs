/*
 * Checks how LogManager loggers filter by severity level and write through a RawLogDestination.
 * Configure builds a one-logger XML configuration whose destination writes to a new folder under
 * the temp path, applies it with SetLoggerConfiguration, and returns the log file path. A logger
 * fetched before a new configuration is applied still takes that configuration. The last test
 * builds a DefaultLoggerImpl by hand to check pattern tokens and the Off level.
 */
using System;
using System.IO;
using System.Xml;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Diagnostics.Log.Destinations;
using Galbemex.Core;
using Xunit;

namespace GalbemexCore.Tests
{
    public class LoggingTests
    {
        private static string Configure(string loggerName, string level, string pattern)
        {
            // A new GUID folder on each call gives every configuration its own log file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "test.log");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Galbemex.Core.Diagnostics.Log xmlns='http://www.galbemex.com'><Logger><Name>" + loggerName +
                "</Name><SeverityLevel>" + level + "</SeverityLevel><DestinationArray><RawLogDestination><LogPattern>" + pattern +
                "</LogPattern><RootLogPath>" + Path.GetDirectoryName(file) + "</RootLogPath><File>test.log</File></RawLogDestination></DestinationArray></Logger></Galbemex.Core.Diagnostics.Log>");
            LogManager.LogFactory.SetLoggerConfiguration(doc.DocumentElement);
            return file;
        }

        [Fact]
        public void LinesAtOrAboveTheConfiguredLevelAreWrittenToTheFile()
        {
            string file = Configure("Tests.Job", "Info", "{severity} {message}{newline}");
            Logger logger = LogManager.GetLogger("Tests.Job");

            logger.Debug("hidden");
            logger.Info("shown");
            logger.Log(Level.error, "failed");

            // Debug is below Info and is dropped; {severity} writes the level name capitalised, so
            // Level.error prints as Error.
            Assert.Equal(new[] { "Info shown", "Error failed" }, File.ReadAllLines(file));
            // Services.GetLogger returns the same instance that LogManager handed out for that
            // name.
            Assert.Same(logger, Services.GetLogger("Tests.Job"));
        }

        [Fact]
        public void ALoggerAlreadyHandedOutTakesANewConfiguration()
        {
            Configure("Tests.Reconfigured", "Error", "{message}{newline}");
            Logger logger = LogManager.GetLogger("Tests.Reconfigured");
            Assert.False(logger.IsEnabledForLevel(Level.Warning));

            // The lower-case "debug" still enables Debug, as the assertion below shows.
            string file = Configure("Tests.Reconfigured", "debug", "{message}{newline}");
            logger.Debug("now shown");

            Assert.True(logger.IsEnabledForLevel(Level.Debug));
            // Only the line written after reconfiguring appears, because the new configuration
            // points at a new file.
            Assert.Equal(new[] { "now shown" }, File.ReadAllLines(file));
        }

        [Fact]
        public void AnUnknownDestinationInTheConfigurationIsAnError()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Log><Logger><Name>Tests.Bad</Name><DestinationArray><NoSuchDestination /></DestinationArray></Logger></Log>");
            LogManager.LogFactory.SetLoggerConfiguration(doc.DocumentElement);
            // The error is raised when the logger is requested, not when the configuration is set.
            Assert.Throws<TypeLoadException>(() => LogManager.GetLogger("Tests.Bad"));
        }

        [Fact]
        public void DetailsAndExceptionsAreFormattedAndOffWritesNothing()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            DefaultLoggerImpl logger = new DefaultLoggerImpl("Tests.Manual");
            logger.Destinations.Add(new RawLogDestination { RootLogPath = folder, File = "manual.log", LogPattern = "{message}|{detail}|{exception}|{unknown}" });

            // The second argument fills {detail}; with no exception {exception} stays empty, and
            // the unknown token is written literally.
            logger.Warning("m", 42);
            // Off suppresses even Fatal.
            logger.SeverityLevel = Level.Off;
            logger.Fatal("never");

            string text = File.ReadAllText(Path.Combine(folder, "manual.log"));
            // The file may begin with a byte order mark, which is trimmed; no newline follows
            // because the pattern has none.
            Assert.Equal("m|42||{unknown}", text.TrimStart('\uFEFF'));
        }
    }
}
