/*
 * Describes one BackOffice process: the group options plus a stop timeout and extra arguments,
 * loaded from the same XML layout. Merge returns a copy of these settings with every option the
 * group set laid over them. GetDescription renders the options that are set as readable text, and
 * GetCmdLineArgs turns them into the switch string passed to the executable. Clone gives
 * AVBOSProcess its own copy. Both Merge and Clone make shallow copies, so reference fields such as
 * DefaultUser are shared between the original and the copy.
 */
using System;
using System.Text;
using System.Xml;

namespace DraneTia.AVBOSService
{
    /// <summary>
    /// Holds the settings for an individual BackOffice process
    /// </summary>
    class AVBOSSettings : AVBOSGroupSettings, ICloneable
    {
        /// <summary>
        /// Read from the StopTimeout element; it stays zero when that element is absent.
        /// </summary>
        public int StopTimeout;
        /// <summary>
        /// Appended as it stands to the end of the generated command line, with no separator added.
        /// </summary>
        public string Arguments = "";

        /// <summary>
        /// The group elements are read first, so the fallback of WorkingDirectory to
        /// ApplicationDirectory applies here as well.
        /// </summary>
        public override void Load(XmlNode configNode)
        {
            base.Load(configNode);
            XmlNode settingNode;


            settingNode = configNode.SelectSingleNode("StopTimeout");
            if (settingNode != null)
            {
                StopTimeout = GetNodeInt(settingNode);
            }

            settingNode = configNode.SelectSingleNode("Arguments");
            if (settingNode != null)
            {
                Arguments = settingNode.InnerText;
            }
        }


        /// <summary>
        /// Group values win: each option the group set replaces this object's value, and options
        /// the group left unset keep this object's value. "Unset" means an empty string for the two
        /// directories, zero for Instances and null for the rest. StopTimeout and Arguments are
        /// never touched, and this object itself is left unchanged.
        /// </summary>
        public AVBOSSettings Merge(AVBOSGroupSettings group)
        {
            AVBOSSettings newSetting = (AVBOSSettings)MemberwiseClone();

            // Example: if a group was loaded with only an ApplicationDirectory element, its Load
            // also set WorkingDirectory to that same path, so both directories are replaced here.
            if (group.ApplicationDirectory != string.Empty)
            {
                newSetting.ApplicationDirectory = group.ApplicationDirectory;
            }
            if (group.WorkingDirectory != string.Empty)
            {
                newSetting.WorkingDirectory = group.WorkingDirectory;
            }
            if (group.Instances != 0)
            {
                newSetting.Instances = group.Instances;
            }
            if (group.Prio.HasValue)
            {
                newSetting.Prio = group.Prio;
            }
            if (group.NoPrio.HasValue)
            {
                newSetting.NoPrio = group.NoPrio;
            }
            if (group.MinInterval.HasValue)
            {
                newSetting.MinInterval = group.MinInterval;
            }
            if (group.MaxInterval.HasValue)
            {
                newSetting.MaxInterval = group.MaxInterval;
            }
            if (group.Decrement.HasValue)
            {
                newSetting.Decrement = group.Decrement;
            }
            if (group.ScriptDirectory != null)
            {
                newSetting.ScriptDirectory = group.ScriptDirectory;
            }
            if (group.UserFromMessage.HasValue)
            {
                newSetting.UserFromMessage = group.UserFromMessage;
            }
            if (group.AdminFromMessage.HasValue)
            {
                newSetting.AdminFromMessage = group.AdminFromMessage;
            }
            if (group.Impersonate.HasValue)
            {
                newSetting.Impersonate = group.Impersonate;
            }
            if (group.AVSProcess.HasValue)
            {
                newSetting.AVSProcess = group.AVSProcess;
            }
            if (group.XMLProcess.HasValue)
            {
                newSetting.XMLProcess = group.XMLProcess;
            }
            if (group.ScheduleProcess.HasValue)
            {
                newSetting.ScheduleProcess = group.ScheduleProcess;
            }
            if (group.DefaultUser != null)
            {
                newSetting.DefaultUser = group.DefaultUser;
            }
            if (group.DefaultAdmin != null)
            {
                newSetting.DefaultAdmin = group.DefaultAdmin;
            }
            if (group.RecycleInterval != null)
            {
                newSetting.RecycleInterval = group.RecycleInterval;
            }
            if (group.InstanceName != null)
            {
                newSetting.InstanceName = group.InstanceName;
            }
            // The group field starts as true and Load assigns it only plain bools, so for a group
            // that came from Load this copies the group's value.
            if (group.DisablePerformanceMonitoring.HasValue)
            {
                newSetting.DisablePerformanceMonitoring = group.DisablePerformanceMonitoring;
            }
            return newSetting;
        }

        /// <summary>
        /// Gets a description of the BackOffice settings
        /// </summary>
        /// <returns>A description of the settings</returns>
        public string GetDescription()
        {
            StringBuilder desc = new StringBuilder();

            // The first line is the application directory. Each option that is set adds a
            // tab-indented line, with booleans shown as Yes or No.
            desc.AppendLine(ApplicationDirectory);
            if (Prio.HasValue)
                desc.AppendFormat("\tPrio:{0}\n", Prio);
            // This line is written whenever NoPrio has a value, whether true or false.
            if (NoPrio.HasValue)
                desc.AppendLine("\tNo Prio");
            if (MinInterval.HasValue)
                desc.AppendFormat("\tMinInterval:{0}\n", MinInterval);
            if (MaxInterval.HasValue)
                desc.AppendFormat("\tMaxInterval:{0}\n", MaxInterval);
            if (Decrement.HasValue)
                desc.AppendFormat("\tDecrement:{0}\n", Decrement);
            if (ScriptDirectory != null)
                desc.AppendFormat("\tScript Directory:{0}\n", ScriptDirectory);
            if (Impersonate.HasValue)
                desc.AppendFormat("\tImpersonate:{0}\n", Impersonate.Value ? "Yes":"No");
            if (XMLProcess.HasValue)
                desc.AppendFormat("\tXMLProcess:{0}\n", XMLProcess.Value ? "Yes" : "No");
            if (AVSProcess.HasValue)
                desc.AppendFormat("\tAVSProcess:{0}\n", AVSProcess.Value ? "Yes" : "No");
            if (ScheduleProcess.HasValue)
                desc.AppendFormat("\tScheduleProcess:{0}\n", ScheduleProcess.Value ? "Yes" : "No");
            if (UserFromMessage.HasValue)
                desc.AppendFormat("\tUserFromMessage:{0}\n", UserFromMessage);
            if (DefaultUser != null)
                desc.AppendFormat("\tDefaultUser:{0}\n", DefaultUser.UserName);
            if (AdminFromMessage.HasValue)
                desc.AppendFormat("\tAdminFromMessage:{0}\n", AdminFromMessage);
            if (DefaultAdmin != null)
                desc.AppendFormat("\tDefaultAdmin:{0}\n", DefaultAdmin);
            if (RecycleInterval.HasValue)
                desc.AppendFormat("\tRecycleTime:{0}\n", RecycleInterval.Value);
            if (InstanceName != null)
                desc.AppendFormat("\tInstanceName:{0}\n", InstanceName);
            if (DisablePerformanceMonitoring.HasValue)
                desc.AppendFormat("\tDisablePerformanceMonitoring:{0}\n", DisablePerformanceMonitoring.Value? "Yes" : "No");
            return desc.ToString();
        }

        /// <summary>
        /// Creates a string with the command line arguments to be used to start AVBackoffice.exe in server mode.
        /// </summary>
        /// <returns>A string containing the args.</returns>
        public string GetCmdLineArgs(int instanceNumber)
        {
            // Switches are joined with no spaces, and each one starts with a slash. Example: Prio
            // 3, Impersonate true, InstanceName "Main", Instances 2, monitoring enabled and
            // instance 1 give /server/service/srvprio:3/srvimpersonate:1/perfcounter:main1.
            StringBuilder commandLine = new StringBuilder("/server/service");

            if (Prio.HasValue)
                commandLine.AppendFormat("/srvprio:{0}", Prio);
            if (NoPrio.HasValue)
                commandLine.Append("/nosrvprio");
            if (MinInterval.HasValue)
                commandLine.AppendFormat("/srvmininterval:{0}", MinInterval);
            if (MaxInterval.HasValue)
                commandLine.AppendFormat("/srvmaxinterval:{0}", MaxInterval);
            if (Decrement.HasValue)
                commandLine.AppendFormat("/srvdecrement:{0}", Decrement);
            if (ScriptDirectory != null)
                commandLine.AppendFormat("/srvscript:{0}", ScriptDirectory);
            if (Impersonate.HasValue)
                commandLine.AppendFormat("/srvimpersonate:{0}", Impersonate.Value ? "1": "0");
            if (AVSProcess.HasValue)
                commandLine.AppendFormat("/srvavsprocess:{0}", AVSProcess.Value ? "1" : "0");
            if (XMLProcess.HasValue)
                commandLine.AppendFormat("/srvxmlprocess:{0}", XMLProcess.Value ? "1" : "0");
            if (ScheduleProcess.HasValue)
                commandLine.AppendFormat("/srvscheduleprocess:{0}", ScheduleProcess.Value ? "1" : "0");
            if (DefaultUser != null)
            {
                if (DefaultUser.UserName != null)
                    commandLine.AppendFormat("/srvdefuser:{0}", DefaultUser.UserName);
                if (DefaultUser.Password != null)
                    commandLine.AppendFormat("/srvdefuserpassword:{0}", DefaultUser.Password);
            }
            // Enum member names are lowercased for the switch value.
            if (UserFromMessage.HasValue)
                commandLine.AppendFormat("/srvuserfrommsg:{0}", UserFromMessage.ToString().ToLower());
            if (DefaultAdmin != null)
                commandLine.AppendFormat("/srvdefadmin:{0}", DefaultAdmin);
            if (AdminFromMessage.HasValue)
                commandLine.AppendFormat("/srvadminfrommsg:{0}", AdminFromMessage.ToString().ToLower());
            // Counter switch: none when monitoring is disabled, which is the group class's
            // default. When InstanceName is set, a named counter is used, with the instance number
            // appended only when more than one instance is configured. Otherwise the plain
            // /perfcounters switch is used.
            if (DisablePerformanceMonitoring.HasValue && DisablePerformanceMonitoring.Value)
            {
               // do not enable performance counters
            }
            else if (InstanceName != null)
            {
                if (Instances > 1)
                {
                    commandLine.AppendFormat("/perfcounter:{0}{1}", InstanceName.ToString().ToLower(), instanceNumber.ToString());
                }
                else
                {
                    commandLine.AppendFormat("/perfcounter:{0}", InstanceName.ToString().ToLower());
                }
            }
            else
            {
                commandLine.Append("/perfcounters");
            }
            commandLine.Append(Arguments);

            return commandLine.ToString();
        }

        /// <summary>
        /// Shallow copy; used by AVBOSProcess so that each process holds its own settings object.
        /// </summary>
        public Object Clone()
        {
            return MemberwiseClone();
        }
    }
}
