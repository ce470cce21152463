/*
 * Checks the XML-backed configuration, where nested named nodes under GalbemexSettings hold
 * key/value settings. Settings are read either through the global Manager or straight from a
 * provider, with typed getters and defaults. Refresh rereads the file into the node objects
 * already handed out, and a missing file gives empty nodes. A combined provider keeps writes in
 * its own layer while still reading through to its backends.
 */
using System;
using System.IO;
using Galbemex.Core.Configuration;
using Xunit;

namespace GalbemexCore.Tests
{
    public class ConfigurationTests
    {
        private static string WriteConfig(string settings)
        {
            // Each call creates a new temp file, and the facts never delete it.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><GalbemexSettings>" + settings + "</GalbemexSettings></configuration>");
            return file;
        }

        [Fact]
        public void SettingsOfAConfigFileAreReadThroughTheManager()
        {
            // Nested named nodes form dotted paths, so Child inside Job.Read is reached as
            // "Job.Read.Child". A value may be a value attribute or element text, as Port is.
            XmlConfiguration config = XmlConfiguration.Load(WriteConfig(
                "<add Name='Job.Read'><add key='Url' value='http://127.0.0.1/' /><add key='At' value='20261217-150500' /><add Name='Child'><add key='Port'>8080</add></add></add>"));
            // The provider is added to the global Manager, which is how the Manager lookups below
            // find these nodes.
            Manager.AddProviderLast(config.Provider);

            IConfigurationNode node = Manager.GetConfiguration("Job.Read");
            Assert.Equal("http://127.0.0.1/", node.GetString("Url"));
            Assert.Equal(8080, Manager.GetConfiguration("Job.Read.Child").GetInt("Port", 0));
            Assert.Equal("fallback", node.GetString("Missing", "fallback"));
            // The At value uses the yyyyMMdd-HHmmss form and is read into a DateTime with all six
            // parts.
            Assert.Equal(new DateTime(2026, 12, 17, 15, 5, 0), node.GetDateTime("At", DateTime.MinValue));
        }

        [Fact]
        public void RefreshTakesChangedAndRemovedSettings()
        {
            string file = WriteConfig("<add Name='A'><add key='k' value='1' /><add key='gone' value='x' /></add><add Name='B' />");
            XmlConfiguration config = XmlConfiguration.Load(file);
            IConfigurationNode node = config.Provider.GetConfiguration("A");
            // The rewrite changes k, drops the gone key and removes node B entirely before
            // Refresh.
            File.WriteAllText(file, "<configuration><GalbemexSettings><add Name='A'><add key='k' value='2' /></add></GalbemexSettings></configuration>");

            config.Refresh();

            // Refresh updates the node object that was already handed out, so a holder of it sees
            // 2. The removed key reads as null, and the removed node B comes back empty.
            Assert.Same(node, config.Provider.GetConfiguration("A"));
            Assert.Equal("2", node["k"]);
            Assert.Null(node["gone"]);
            Assert.True(config.Provider.GetConfiguration("B", false).IsEmpty);
        }

        [Fact]
        public void AMissingFileGivesAnEmptyConfiguration()
        {
            XmlConfiguration config = XmlConfiguration.Load(Path.Combine(Path.GetTempPath(), "no-such-galbemex.config"));
            // A file that does not exist raises no error. Both the root and, after RootName is
            // set, Configuration are empty.
            Assert.True(config.Provider.GetConfiguration("").IsEmpty);
            config.Provider.RootName = "App";
            Assert.True(config.Provider.Configuration.IsEmpty);
        }

        [Fact]
        public void TheWriterOfACombinedProviderComesBeforeItsBackends()
        {
            ConfigurationProviderInMemory backend = new ConfigurationProviderInMemory("backend");
            backend.GetConfiguration("N").SetString("k", "backend");
            ConfigurationProviderCombined combined = new ConfigurationProviderCombined("combined");
            combined.AddProviderLast(backend);
            IConfigurationNode node = combined.GetConfiguration("N");
            Assert.Equal("backend", node["k"]);

            // The write lands in the combined provider itself: reads see "written", the backend
            // keeps "backend", and N is listed once among the children.
            node["k"] = "written";

            Assert.Equal("written", node["k"]);
            Assert.Equal("backend", backend.GetConfiguration("N")["k"]);
            Assert.Equal(new[] { "N" }, combined.Configuration.ChildNames);
        }
    }
}
