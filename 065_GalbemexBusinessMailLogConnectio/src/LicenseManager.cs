/*
 * Reads license settings from the appSettings of ConfigManager.Config and wraps the license client
 * library for activation, checking, import and release. Each library call is keyed by a
 * per-machine instance id. Each library instance is rooted in the folder returned by
 * ConfigManager.GetLocalPath.
 */
using System;
using System.ServiceModel;
using InfoBridge.Connector.Logging;
using Galbemex.Licensing.Client;

namespace Galbemex.Business.MailLog.Connection
{
  public class LicenseManager
  {
    public const String LICENSE_APPLICATION_NAME = "Infobridge";
    public const String LICENSE_APPLICATION_INSTANCE_NAME = "GalbemexBusinessMailLogger";

    public static int LicenceCustomerID
    {
      // TryParse overwrites tmp on failure, so a non-numeric value yields 0, not -1. A missing key
      // throws on Value.
      get { int tmp = -1; Int32.TryParse(ConfigManager.Config.AppSettings.Settings["VBExchangeSyncLicenseCustomerID"].Value, out tmp); return tmp; }
      set { ConfigManager.Config.AppSettings.Settings["VBExchangeSyncLicenseCustomerID"].Value = value.ToString(); }
    }

    public static string LicenceActivationKey
    {
      get { return ConfigManager.Config.AppSettings.Settings["VBExchangeSyncLicenseActivationKey"].Value; }
      set { ConfigManager.Config.AppSettings.Settings["VBExchangeSyncLicenseActivationKey"].Value = value; }
    }

    public static string LicenseType
    {
      get { return ConfigManager.Config.AppSettings.Settings["VBExchangeSyncLicenseSyncType"].Value; }
      set { }
    }

    /// <summary>
    /// Check if a valid license is installed, also activates it the first time around
    /// </summary>
    public static LicenseResponse CheckLicense(int clientId, string activationKey, String type)
    {
      ClientLibrary clientLibrary = new ClientLibrary(ConfigManager.GetLocalPath());
      // Activation is attempted only when no license is stored for this instance. A failed
      // activation is returned at once, without running the check.
      if (!clientLibrary.LicenseExists(GetApplicationInstanceId(LICENSE_APPLICATION_INSTANCE_NAME)))
      {
        LicenseResponse activationResponse = clientLibrary.ActivateLicense(LICENSE_APPLICATION_NAME, GetApplicationInstanceId(LICENSE_APPLICATION_INSTANCE_NAME), "1.5,0", clientId, activationKey, 1001);
        if (activationResponse.Result)
        {
          Logger.Log(LoggingLevel.Info, "[LICENSE INFO]: License activated");
        }
        else
        {
          return activationResponse;
        }
      }

      // The check result is returned whether or not it is granted. Only a granted license is
      // logged.
      LicenseResponse checkResponse = clientLibrary.CheckLicense(LICENSE_APPLICATION_NAME, GetApplicationInstanceId(LICENSE_APPLICATION_INSTANCE_NAME), type);
      if (checkResponse.Result == true)
        Logger.Log(LoggingLevel.Info, "[LICENSE INFO]: License granted");

      return checkResponse;
    }

    /// <summary>
    /// Imports a license file
    /// </summary>
    public static LicenseResponse ImportLicense()
    {
      ClientLibrary clientLibrary = new ClientLibrary(ConfigManager.GetLocalPath());
      LicenseResponse importResponse = clientLibrary.ImportLicenseFile(GetApplicationInstanceId(LICENSE_APPLICATION_INSTANCE_NAME), LICENSE_APPLICATION_NAME);
      return importResponse;
    }

    private static string GetApplicationInstanceId(string applicationName)
    {
      // For a machine named SRV01 this gives "SRV01.Infobridge.Com:GalbemexBusinessMailLogger", so
      // each machine keeps its own license entry.
      return Environment.MachineName + ".Infobridge.Com:" + applicationName;
    }

    /// <summary>
    /// Releases any active licenses
    /// </summary>
    public static LicenseResponse ReleaseLicense()
    {
      ClientLibrary clientLibrary = new ClientLibrary(ConfigManager.GetLocalPath());
      // Releases using the same instance id, so it only affects the license of this machine.
      LicenseResponse releaseResponse = clientLibrary.ReleaseLicense(GetApplicationInstanceId(LICENSE_APPLICATION_INSTANCE_NAME));
      return releaseResponse;
    }
  }
}
