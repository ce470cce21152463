using System;
using System.Windows.Forms;
using System.Configuration.Internal;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using Galbemex.Business.MailLog.Service.Business;
using Galbemex.Business.MailLog.Connection;
using InfoBridge.Connector.Logging;

namespace Galbemex.Business.MailLog.Service.SelfHost
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // we don't want events related to this logger sink as we are running elevated
                ((LoggerSink)Logger.GetSink<EventLogLoggerSink>()).Enabled = false;
                FileLoggerSink.LogFileSuffix = ".maillog";

                // Determine if launched by IBC Service Provider
                var managementType = Type.GetType("IPerform.Process.Common.Information.ProcessManagementInformation, IPerform.Process.Common");
                if (managementType != null)
                {
                    Logger.LogMethod(LoggingLevel.Verbose, $"Managed type loaded");

                    var fieldInfo = managementType.GetField("StartupContext", BindingFlags.Public | BindingFlags.Static);
                    if (fieldInfo != null)
                    {
                        Logger.LogMethod(LoggingLevel.Verbose, $"Field info loaded");

                        var value = fieldInfo.GetValue(null);
                        if (value != null)
                        {
                            Logger.LogMethod(LoggingLevel.Verbose, $"Context loaded");

                            // This throws if the context has no Options property, and fails at
                            // ContainsKey if Options is not a Dictionary<string, string>.
                            var options = value.GetType().GetProperty("Options").GetValue(value) as Dictionary<string, string>;
                            if (options.ContainsKey("AppConfigPath"))
                            {
                                Logger.LogMethod(LoggingLevel.Verbose, $"Container AppConfigPath");

                                var currentProcess = Process.GetCurrentProcess();

                                var baseLocation = currentProcess.MainModule.FileName;

                                var path = ConfigManager.GetConfigurationPath(options["AppConfigPath"], baseLocation);

                                Logger.LogMethod(LoggingLevel.Verbose, $"Using service provided configuration file: {path}");

                                var fileModel = ConfigManager.GetConfigFile(options["AppConfigPath"], baseLocation);

                                // Replaces the configuration system behind ConfigurationManager
                                // through reflection, so later AppSettings and GetSection calls
                                // read the file supplied by the hosting manager. It has to happen
                                // before the first configuration read, or the default file is
                                // used.
                                // Mono names the field configSystem.
                                var configSystemField = typeof(ConfigurationManager).GetField("s_configSystem", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                                    ?? typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
                                configSystemField.SetValue(null, new OverridenConfigurationSystem(fileModel));
                            }
                        }
                    }
                }

                // This runs in both launch modes. It relies on the override above when one was
                // installed.
                ConfigManager.Config = ConfigManager.GetConfigFile("Galbemex.Business.MailLog.Service.SelfHost.exe.config", "Galbemex.Business.MailLog.Service.SelfHost.exe.config");

                // The host takes its endpoints from whichever configuration system is active at
                // this point. It is handed the single instance, which Mono would otherwise create
                // only at the first call, so the licence is checked at start.
                var ServiceHost = new ServiceHost(new GalbemexBusinessExchangeSynchronizerMailLogService());
                ServiceHost.Open();

                // Debugging from Visual Studio solution
                if (managementType == null)
                {
                    Console.WriteLine("Running service");
                    Console.ReadLine();

                    ServiceHost.Close();
                }
                else
                {
                    // Launched by IBC Service Provider
                    Application.Run();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine($"Mail log Synchronizer can't start: {exception.Message}");
                // Rethrowing this way resets the stack trace to this line.
                throw exception;
            }

        }

        public class OverridenConfigurationSystem : System.Configuration.Internal.IInternalConfigSystem
        {
            protected Configuration config;

            public object GetSection(string configKey)
            {
                var section = config.GetSection(configKey);

                // A hack for .NET 4.8, AppSettings configuration section has 2 sections appSettings with different implementation, second overrides first
                // when calling ConfigurationManagerHelperFactory.GetSection which uses _configSystem.GetSection (only path we want to cover), and first one is AppSettingsSection
                if (configKey == "appSettings")
                {
                    // The cast assumes the supplied file's appSettings section is an
                    // AppSettingsSection. Keys are copied in file order, and a repeated key gains
                    // a second value instead of replacing the first.
                    var appSettings = (AppSettingsSection)section;

                    var settingsCollection = new NameValueCollection();

                    foreach (KeyValueConfigurationElement element in appSettings.Settings)
                    {
                        settingsCollection.Add(element.Key, element.Value);
                    }

                    // Callers of this path expect a NameValueCollection, not the section object.
                    return settingsCollection;
                }

                return section;
            }

            /// <summary>
            /// Reloading a section does nothing, so changes to the file are not picked up while the
            /// process runs.
            /// </summary>
            public void RefreshConfig(string sectionName) { }
            public bool SupportsUserConfig { get { return false; } }

            public OverridenConfigurationSystem(Configuration config)
            {
                this.config = config;
            }

        }
    }
}
