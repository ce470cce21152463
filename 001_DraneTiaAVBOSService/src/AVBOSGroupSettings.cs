/*
 * Reads the options shared by a group of BackOffice processes from the child elements of one XML
 * node. Load looks up each known element by name and converts its text when the element is
 * present. Strings are taken as they are, numbers and booleans go through XmlConvert, and the two
 * message options are parsed as enum names. Any conversion failure is rethrown as a
 * ConfigurationException that names the element and its text. Nullable fields stay null when their
 * element is absent, so AVBOSSettings.Merge can tell unset options from set ones. AVBOSSettings
 * extends this class and reads its own elements after calling this Load.
 */
using System;
using System.Xml;

namespace DraneTia.AVBOSService
{
    class AVBOSGroupSettings
    {
        public string ApplicationDirectory = "";
        public string WorkingDirectory = "";
        /// <summary>
        /// Zero means not configured; Merge copies only a non-zero count from a group.
        /// </summary>
        public int Instances;
        public int? Prio = null;
        public bool? NoPrio = null;
        public int? MinInterval = null;
        public int? MaxInterval = null;
        public int? Decrement = null;
        public string ScriptDirectory;
        public MessageSettingUsage? UserFromMessage = null;
        public MessageSettingUsage? AdminFromMessage = null;
        public bool? Impersonate = null;
        public bool? ScheduleProcess = null;
        public bool? AVSProcess = null;
        public bool? XMLProcess = null;
        /// <summary>
        /// Unlike the other nullable flags, this one starts as true, so performance counters stay
        /// off unless the configuration sets the element to false.
        /// </summary>
        public bool? DisablePerformanceMonitoring = true;
        public UserCredentials DefaultUser;
        public string DefaultAdmin;
        public TimeSpan? RecycleInterval;
        public string InstanceName;

        /// <summary>
        /// A field whose element is missing keeps its current value, so calling Load on an object
        /// that already holds values overwrites only what the node supplies.
        /// </summary>
        public virtual void Load(XmlNode configNode)
        {
            XmlNode settingNode;

            settingNode = configNode.SelectSingleNode("ApplicationDirectory");
            if (settingNode != null)
            {
                ApplicationDirectory = settingNode.InnerText;
            }

            settingNode = configNode.SelectSingleNode("WorkingDirectory");
            if (settingNode != null)
            {
                WorkingDirectory = settingNode.InnerText;
            }
            else
            {
                // Without its own element, the working directory falls back to the application
                // directory read just above, so ApplicationDirectory must be read first. If
                // neither element exists, both stay empty.
                WorkingDirectory = ApplicationDirectory;
            }

            settingNode = configNode.SelectSingleNode("Instances");
            if (settingNode != null)
            {
                Instances = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("Prio");
            if (settingNode != null)
            {
                Prio = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("NoPrio");
            if (settingNode != null)
            {
                NoPrio = GetNodeBool(settingNode);
            }

            settingNode = configNode.SelectSingleNode("MinInterval");
            if (settingNode != null)
            {
                MinInterval = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("MaxInterval");
            if (settingNode != null)
            {
                MaxInterval = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("Decrement");
            if (settingNode != null)
            {
                Decrement = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("ScriptDirectory");
            if (settingNode != null)
            {
                ScriptDirectory = settingNode.InnerText;
            }

            settingNode = configNode.SelectSingleNode("UserFromMessage");
            if (settingNode != null)
            {
                UserFromMessage = GetNodeMessageSettingUsage(settingNode);
            }

            settingNode = configNode.SelectSingleNode("AdminFromMessage");
            if (settingNode != null)
            {
                AdminFromMessage = GetNodeMessageSettingUsage(settingNode);
            }

            settingNode = configNode.SelectSingleNode("Impersonate");
            if (settingNode != null)
            {
                Impersonate = GetNodeBool(settingNode);
            }

            settingNode = configNode.SelectSingleNode("AVSProcess");
            if (settingNode != null)
            {
                AVSProcess = GetNodeBool(settingNode);
            }

            settingNode = configNode.SelectSingleNode("XMLProcess");
            if (settingNode != null)
            {
                XMLProcess = GetNodeBool(settingNode);
            }

            settingNode = configNode.SelectSingleNode("ScheduleProcess");
            if (settingNode != null)
            {
                ScheduleProcess = GetNodeBool(settingNode);
            }

            settingNode = configNode.SelectSingleNode("DefaultUser");
            if (settingNode != null)
            {
                DefaultUser = UserCredentials.Create(settingNode);
            }

            settingNode = configNode.SelectSingleNode("DefaultAdmin");
            if (settingNode != null)
            {
                DefaultAdmin = settingNode.InnerText;
            }

            settingNode = configNode.SelectSingleNode("RecycleInterval");
            // The value is in hours and must be a positive whole number: 6 gives a six-hour
            // TimeSpan, while 0 or a negative value leaves the interval null, which turns
            // recycling off. Non-numeric text throws from this check itself.
            if (settingNode != null && GetNodeInt(settingNode) > 0)
            {
                RecycleInterval = TimeSpan.FromHours(GetNodeInt(settingNode));
            }

            settingNode = configNode.SelectSingleNode("InstanceName");
            if (settingNode != null)
            {
                InstanceName = settingNode.InnerText;
            }

            settingNode = configNode.SelectSingleNode("DisablePerformanceMonitoring");
            if (settingNode != null)
            {
                DisablePerformanceMonitoring = GetNodeBool(settingNode);
            }
        }

        /// <summary>
        /// Helper method for getting an int from a node
        /// </summary>
        protected int GetNodeInt(XmlNode node)
        {
            try
            {
                // XmlConvert follows the XML Schema integer format: text like "12" converts, while
                // "12.0" or "1,200" throws.
                return XmlConvert.ToInt32(node.InnerText);
            }
            catch(Exception ex)
            {
                // The original exception is kept as InnerException, and the element name and text
                // are added to the message.
                throw new ConfigurationException(node, ex);
            }
        }

        /// <summary>
        /// Helper method for getting an bool from a node
        /// </summary>
        private bool GetNodeBool(XmlNode node)
        {
            try
            {
                // XML Schema booleans accept only true, false, 1 and 0 in that exact case, so
                // "Yes" or "True" ends in a ConfigurationException.
                return XmlConvert.ToBoolean(node.InnerText);
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(node, ex);
            }
        }

        private MessageSettingUsage GetNodeMessageSettingUsage(XmlNode node)
        {
            try
            {
                // Case is ignored, so the element text may match a member name in any casing.
                // Unknown names throw, and that exception is wrapped below.
                return (MessageSettingUsage)Enum.Parse(typeof(MessageSettingUsage), node.InnerText, true);
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(node, ex);
            }
        }
    }
}
