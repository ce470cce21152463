/*
 * Maps the attributes of one client configuration element onto typed properties through the
 * ConfigurationElement indexer, and turns the optional comma-separated org field setting into
 * three integers. siteID, firmName, username, password, customerID and mailPath are declared
 * required. The remaining attributes are optional.
 */
using System;
using System.Configuration;
using InfoBridge.Connector.Logging;

namespace Galbemex.Business.MailLog.Connection
{
  public class ClientConfiguration : ConfigurationElement
  {
    [ConfigurationProperty("siteID", IsRequired = true)]
    public string siteID
    {
      get { return this["siteID"] as string; }
      set { this["siteID"] = value; }
    }

    [ConfigurationProperty("firmName", IsRequired = true)]
    public string firmName
    {
      get { return this["firmName"] as string; }
      set { this["firmName"] = value; }
    }

    [ConfigurationProperty("username", IsRequired = true)]
    public string username
    {
      get { return this["username"] as string; }
      set { this["username"] = value; }
    }

    [ConfigurationProperty("password", IsRequired = true)]
    public string password
    {
      get { return this["password"] as string; }
      set { this["password"] = value; }
    }

    [ConfigurationProperty("customerID", IsRequired = true)]
    public int customerID
    {
      // The stored value is unboxed with a direct cast, so it must already be an int.
      get { return (int)this["customerID"]; }
      set { this["customerID"] = value; }
    }

    [ConfigurationProperty("mailPath", IsRequired = true)]
    public string mailPath
    {
      get { return this["mailPath"] as string; }
      set { this["mailPath"] = value; }
    }

    [ConfigurationProperty("customOrgFields", IsRequired = false)]
    public string customOrgFields
    {
      get { return this["customOrgFields"] as string; }
      set { this["customOrgFields"] = value; }
    }

    [ConfigurationProperty("SecurtyRegisteredAssociates", IsRequired = false)]
    public bool SecurtyRegisteredAssociates
    {
      get { return (bool)this["SecurtyRegisteredAssociates"]; }
      set { this["SecurtyRegisteredAssociates"] = value; }
    }

    [ConfigurationProperty("SystemUserName", IsRequired = false)]
    public string SystemUserName
    {
      get { return this["SystemUserName"] as string; }
      set { this["SystemUserName"] = value; }
    }

    [ConfigurationProperty("SystemUserPassword", IsRequired = false)]
    public string SystemUserPassword
    {
      get { return this["SystemUserPassword"] as string; }
      set { this["SystemUserPassword"] = value; }
    }

    /// <summary>
    /// Splits customOrgFields on commas and converts the first three parts, so "4,7,9" gives
    /// {4,7,9}. Parts after the third are ignored. Convert.ToInt32 allows surrounding whitespace,
    /// so "4, 7, 9" also works.
    /// </summary>
    public int[] getCustomOrgFields()
    {
      int f1 = 0;
      int f2 = 0;
      int f3 = 0;

      // Any failure is logged and not rethrown: a null setting, fewer than three parts, or a
      // non-numeric part. Fields not reached keep 0, so "4,x" gives {4,0,0} and a null setting
      // gives {0,0,0}.
      try
      {
        string[] tmp = customOrgFields.Split(",".ToCharArray());
        f1 = Convert.ToInt32(tmp[0]);
        f2 = Convert.ToInt32(tmp[1]);
        f3 = Convert.ToInt32(tmp[2]);
      }
      catch (Exception x)
      {
        Logger.Log(LoggingLevel.Error, "Parsing customfields failed: " + x.Message);
      }

      // Always returns exactly three elements, so callers can index 0 to 2 without checking the
      // length.
      return new Int32[3] { f1, f2, f3 };
    }
  }
}
