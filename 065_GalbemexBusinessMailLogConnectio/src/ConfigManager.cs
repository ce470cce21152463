/*
 * Holds the configuration file currently in use as static state, which LicenseManager also reads
 * and writes through its AppSettings. It resolves where a config file lives: an explicit path
 * first, then the shared ProgramData folder, then the executable's folder. It detects legacy files
 * by whether the InfoBridge section is of the ClientConfigurations type. DoUpgrade turns such a
 * file into the new format and saves it. Config must be assigned before NeedsLegacyUpgrade,
 * LoggingLevel or the LicenseManager properties are used.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using InfoBridge.Connector.Logging;

namespace Galbemex.Business.MailLog.Connection
{
  public class ConfigManager
  {
    public const string DEFAULT_CONFIG_FILENAME = "Galbemex.Business.MailLog.Service.SelfHost.exe.config";
    public const string LOCAL_LOCATION = @"InfoBridge Software\Mail Logger for Galbemex Business";

    /// <summary>
    /// Stays null until a caller assigns it. DoUpgrade replaces it with the freshly copied
    /// template.
    /// </summary>
    private static Configuration _config;
    public static Configuration Config
    {
      get { return _config; }
      set { _config = value; }
    }

    public static bool NeedsLegacyUpgrade()
    {
      bool retVal = false;
      var section = Config.GetSection("InfoBridge");
      if (section == null)
      {
        retVal = true; //Old config file
      }
      else
      {
        // Matches by substring of the declared section type string against the class name. A
        // section of any other type counts as legacy.
        retVal = !(section.SectionInformation.Type.Contains(typeof(ClientConfigurations).Name));
      }

      return retVal;
    }

    public static string LoggingLevel
    {
      // The key must exist in appSettings. The indexer returns null for a missing key, so reading
      // Value would then throw.
      get { return Config.AppSettings.Settings["VBExchangeSyncLoggingLevel"].Value; }
      set { Config.AppSettings.Settings["VBExchangeSyncLoggingLevel"].Value = value; }
    }

    public static Configuration GetConfigFile(string configFile, string fileName)
    {
      string configFilePath = GetConfigurationPath(configFile, fileName);

      Logger.Log(InfoBridge.Connector.Logging.LoggingLevel.Verbose, "Using config file: " + configFilePath);
      return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = configFilePath }, ConfigurationUserLevel.None);
    }

    public static string GetConfigurationPath(string configFile, string fileName)
    {
      return GetConfigurationPath(configFile, false, fileName);
    }

    /// <summary>
    /// Resolution order, for example "app.config": any name containing a directory separator is
    /// returned unchanged. Otherwise the ProgramData path is used if the file exists there or
    /// forceLocalPath is set. Otherwise the file is placed next to fileName.
    /// </summary>
    public static string GetConfigurationPath(string configFile, bool forceLocalPath, string fileName)
    {
      //Config has path in "filename"
      if (configFile.Contains(Path.DirectorySeparatorChar))
      {
        return configFile;
      }

      //Check programdata path
      try
      {
        // Failures while building or creating the ProgramData folder are swallowed, so resolution
        // falls through to the executable's folder.
        string programDataConfigFile = Path.Combine(GetLocalPath(), configFile);
        if (File.Exists(programDataConfigFile) || forceLocalPath)
        {
          return programDataConfigFile;
        }
      }
      catch { }

      //Check exe path as fallback
      return Path.Combine(Path.GetDirectoryName(fileName), configFile);
    }

    public static bool GetIs5311Up()
    {
      // Looks for a marker file beside the assembly that called this method, not beside this
      // assembly.
      return File.Exists(Path.Combine(new FileInfo(Assembly.GetCallingAssembly().Location).Directory.FullName, "5311.swi"));
    }

    public static string GetLocalPath()
    {
      // The folder is created when missing, so callers can write into the returned path straight
      // away.
      string localStoragePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), LOCAL_LOCATION);
      if (!Directory.Exists(localStoragePath))
      {
        Directory.CreateDirectory(localStoragePath);
      }
      return localStoragePath;
    }

    /// <summary>
    /// Updates the Files by copying over existing ones, making a backup first. NOTE: Will not return anything, might crash old configuration. Use with caution.    
    /// </summary>
    public static void DoUpgrade()
    {
      //Read information from old config file
      Configuration oldCfg = GetConfigFile(DEFAULT_CONFIG_FILENAME, DEFAULT_CONFIG_FILENAME);
      // Every one of these keys must be present in the old file, or reading Value throws before
      // anything is changed.
      string otherSiteID = oldCfg.AppSettings.Settings["VBExchangeSyncSiteId"].Value;
      string otherUsername = oldCfg.AppSettings.Settings["VBExchangeSyncUserName"].Value;
      string otherPassword = oldCfg.AppSettings.Settings["VBExchangeSyncPassword"].Value;
      string otherCustomerID = oldCfg.AppSettings.Settings["VBExchangeSyncCustomerId"].Value;
      string otherMails = oldCfg.AppSettings.Settings["VBExchangeMailLogMailStoreFilepath"].Value;
      string licenseType = oldCfg.AppSettings.Settings["VBExchangeSyncLicenseSyncType"].Value;
      string licenseActivationKey = oldCfg.AppSettings.Settings["VBExchangeSyncLicenseActivationKey"].Value;
      string licenseCustomerID = oldCfg.AppSettings.Settings["VBExchangeSyncLicenseCustomerID"].Value;

      //Create new client configuration out of old config file, set default org fields
      ClientConfiguration newClientConfiguration = new ClientConfiguration();
      // The firm name is derived from the customer ID, so "42" becomes "Firm42".
      newClientConfiguration.firmName = "Firm" + otherCustomerID;
      newClientConfiguration.siteID = otherSiteID;
      newClientConfiguration.username = otherUsername;
      newClientConfiguration.password = otherPassword;
      // A non-numeric customer ID throws here. The old file is still untouched at this point.
      newClientConfiguration.customerID = Convert.ToInt32(otherCustomerID);
      newClientConfiguration.mailPath = otherMails;
      newClientConfiguration.customOrgFields = "1,2,3";

      //Copy templates over, creating a backup first
      string templatePath = Path.Combine(new DirectoryInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).Parent.FullName, DEFAULT_CONFIG_FILENAME);
      var configPath = GetConfigurationPath(DEFAULT_CONFIG_FILENAME, DEFAULT_CONFIG_FILENAME);
      // The backup name ends with the day as ddMMyyyy, and overwriting is not allowed. A second
      // upgrade on the same day therefore throws before the template is copied over.
      System.IO.File.Copy(configPath, configPath + ".bak" + DateTime.Now.ToString("ddMMyyyy"), false);
      // The template beside the executing assembly replaces the live config file.
      System.IO.File.Copy(templatePath, configPath, true);

      // Reloading makes the InfoBridge section come from the template rather than from the old
      // file.
      Config = GetConfigFile(DEFAULT_CONFIG_FILENAME, DEFAULT_CONFIG_FILENAME);

      //Add new configuration entry
      ClientConfigurations sec = (ClientConfigurations)(Config.GetSection("InfoBridge"));
      sec.Configurations.Add(newClientConfiguration);

      //Add License info to config (if any)
      LicenseManager.LicenceActivationKey = licenseActivationKey;
      // The license setters write into the new Config's appSettings, so the template must already
      // contain those keys.
      LicenseManager.LicenceCustomerID = Convert.ToInt32(licenseCustomerID);
      LicenseManager.LicenseType = licenseType;

      // None of the changes above reach disk until Save runs.
      Config.Save(); //Important!
    }
  }
}
