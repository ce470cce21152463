/*
 * Checks that AVBOSSettings reads values from an XML element, that Merge lays a group's settings
 * over the root's, how GetCmdLineArgs builds the switches for one instance, and what error a value
 * that fails to parse gives. Xml parses a string and returns its root element; the tests use S and
 * Group as root names.
 */
using System.Xml;
using Xunit;

namespace DraneTia.AVBOSService.Tests
{
    public class AVBOSSettingsTests
    {
        private static XmlElement Xml(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void GroupOverridesOnlyWhatItSets()
        {
            AVBOSSettings root = new AVBOSSettings();
            root.Load(Xml("<S><ApplicationDirectory>/bo</ApplicationDirectory><Instances>1</Instances><Prio>3</Prio><StopTimeout>30</StopTimeout></S>"));
            AVBOSGroupSettings group = new AVBOSGroupSettings();
            group.Load(Xml("<Group><Instances>2</Instances><NoPrio>true</NoPrio></Group>"));

            // The root sets Instances 1 and Prio 3, the group sets Instances 2 and NoPrio. The
            // merged result takes 2 and true from the group, keeps Prio 3 and StopTimeout 30, and
            // exposes ApplicationDirectory as WorkingDirectory.
            AVBOSSettings merged = root.Merge(group);

            Assert.Equal(2, merged.Instances);
            Assert.True(merged.NoPrio);
            Assert.Equal(3, merged.Prio);
            Assert.Equal("/bo", merged.WorkingDirectory);
            Assert.Equal(30, merged.StopTimeout);
            // The root still has 1, so Merge leaves the root unchanged.
            Assert.Equal(1, root.Instances);
        }

        [Fact]
        public void CommandLineHasTheSetSwitchesAndThePerformanceCounterOfTheInstance()
        {
            AVBOSSettings settings = new AVBOSSettings();
            settings.Load(Xml("<S><Instances>2</Instances><Prio>3</Prio><NoPrio>false</NoPrio><Impersonate>true</Impersonate>" +
                "<DefaultUser><UserName>bo</UserName><Password>pw</Password></DefaultUser><UserFromMessage>NEVER</UserFromMessage>" +
                "<InstanceName>Main</InstanceName><DisablePerformanceMonitoring>false</DisablePerformanceMonitoring><Arguments>/x</Arguments></S>"));

            // Worked example: InstanceName Main with instance index 1 gives perfcounter:main1,
            // UserFromMessage NEVER is written lower-cased, and Arguments /x is appended last.
            Assert.Equal("/server/service/srvprio:3/nosrvprio/srvimpersonate:1/srvdefuser:bo/srvdefuserpassword:pw/srvuserfrommsg:never/perfcounter:main1/x",
                settings.GetCmdLineArgs(1));
            // Performance counters stay off unless the config turns them on.
            Assert.Equal("/server/service", new AVBOSSettings().GetCmdLineArgs(0));
        }

        [Fact]
        public void AValueThatDoesNotParseNamesItsNode()
        {
            // The message carries both the node name and the raw text that failed.
            ConfigurationException e = Assert.Throws<ConfigurationException>(() => new AVBOSSettings().Load(Xml("<S><Instances>abc</Instances></S>")));
            Assert.Contains("Node:Instances, Value:abc", e.Message);
        }
    }
}
