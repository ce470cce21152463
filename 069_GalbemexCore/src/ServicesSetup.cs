/*
 * Holds application settings and the setup routine that the Services class runs from its static
 * constructor. The setters check a flag that Services sets on first use, so the name, version,
 * web-app flag and setup delegate can only change before Services is touched, and afterwards they
 * throw ApplicationException. The default setup copies context entries from the application config
 * file into Services.Context. It then registers that file, plus any alternative files listed in
 * it, as configuration providers in order.
 */
using System;
using Galbemex.Core.Configuration;

namespace Galbemex.Core
{
	public static partial class ServicesSetup
	{

                private static string appName;
                private static string appVersion;
                private static bool appIsWebApp;
	
		static ServicesSetup()
		{
			appVersion = null;
			appIsWebApp = false;
			// A default always exists, and null assigned through ServicesSetupDel also falls back
			// to DefaultServicesSetup.
			servicesSetupDel = DefaultServicesSetup;

                        servicesClassHasBeenUsed = false;
		}

		public static string ApplicationName
		{
			get { return appName; }
			set {
                                CheckServicesClassHasBeenUsed();
                                appName = value;
                        }
		}


      		public static string Version
      		{
      			get { return appVersion; }
      			set {
                                CheckServicesClassHasBeenUsed();
                                appVersion = value;
                        }
      		}

      		public static bool IsWebApp
      		{
      			get { return appIsWebApp; }
      			set {
                                CheckServicesClassHasBeenUsed();
                                appIsWebApp = value;
                        }
      		}

		/// <summary>
		/// Services sets the flag just before it calls the setup delegate, so a custom setup
		/// delegate that assigns any guarded property throws.
		/// </summary>
		private static void CheckServicesClassHasBeenUsed () {
			if (servicesClassHasBeenUsed)
		                throw new ApplicationException(f.af(""));
		}


                private static Setup servicesSetupDel;
                public static Setup ServicesSetupDel
                {
                        get { return servicesSetupDel; }
                        set {
                                CheckServicesClassHasBeenUsed();
                                if (value != null)
                                {
                                        servicesSetupDel = value;
                                }
                                else
                                {
                                        servicesSetupDel = DefaultServicesSetup;
                                }
                        }
                }


		/// <summary>
		/// Context setup runs before configuration setup, and each step loads the application
		/// config file on its own.
		/// </summary>
		public static void DefaultServicesSetup()
		{
			DefaultContextSetup();
			DefaultConfigurationSetup();
		}

		public static void DefaultContextSetup()
		{
				string configFile = XmlConfiguration.AppConfigFile;
				XmlConfiguration xmlConfiguration = XmlConfiguration.Load(configFile);		
				// A null load result, or a missing settings section, leaves Services.Context
				// unchanged.
				if (xmlConfiguration != null)
				{

					IConfigurationSettings settings = xmlConfiguration.Provider.GetConfiguration(f.af("VgBpAHMAbQBhAC4AQwBvAHIAZQAuAEMAbwBuAHQAZQB4AHQA"));
					if (settings != null)
					{
						foreach (ConfigurationSettingsEntry pair in settings.Entries)
						{
							// Services assigns m_context before it calls the setup delegate, so
							// Services.Context is non-null here even though the Services static
							// constructor is still running.
							Services.Context[pair.Name] = pair.StringValue;
						}
					}
				}
		}


		public static void DefaultConfigurationSetup()
		{							
				// Setting up configuration.
				string configFile = XmlConfiguration.AppConfigFile;
				XmlConfiguration xmlConfiguration = XmlConfiguration.Load(configFile);
				// AutoRefresh is turned on, and the main provider is added first, so the
				// alternative files follow it in the Manager's order.
				xmlConfiguration.AutoRefresh = true;
				Manager.AddProviderLast(xmlConfiguration.Provider);
			
				// Now, let's get all the alternative config files..	
				IConfigurationNode configurationNode = xmlConfiguration.Provider.GetConfiguration(f.af(""));
				if (configurationNode == null)
				{
					return; 				
				}

				string altConfigsStr = configurationNode.GetString(f.af("cAByAG8AdgBpAGQAZQByAHMA"));
				if (string.IsNullOrEmpty(altConfigsStr))
				{
					return;
				}
				// The entries are split on ';' and each file is loaded and appended in the listed
				// order; for example, a value "a.xml;b.xml" adds a.xml and then b.xml after the
				// main file.
				string[] altConfigs = altConfigsStr.Split(';');
				foreach (string altConfigFile in altConfigs)
				{
					XmlConfiguration altXmlConfiguration = Galbemex.Core.Configuration.XmlConfiguration.Load(altConfigFile);
					Manager.AddProviderLast(altXmlConfiguration.Provider);
				}
		}

		private static bool servicesClassHasBeenUsed = false;
		/// <summary>
		/// Only code in this assembly can set it; Services sets it to true in its static
		/// constructor, and nothing here resets it.
		/// </summary>
		public static bool ServicesClassHasBeenUsed 
		{
			get { return servicesClassHasBeenUsed; }
			internal set { servicesClassHasBeenUsed = value; }
		}
	}
}
