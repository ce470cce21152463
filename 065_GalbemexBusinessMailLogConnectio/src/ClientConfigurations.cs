/*
 * Exposes the client configuration entries of a configuration section as one collection, with each
 * entry written as a clientConfiguration element inside a clientConfigurations element.
 */
using System.Configuration;

namespace Galbemex.Business.MailLog.Connection
{
  public class ClientConfigurations : ConfigurationSection
  {
    const string ADD_ITEM_NAME = "clientConfiguration";

    [ConfigurationProperty("clientConfigurations")]
    [ConfigurationCollection(typeof(ClientConfiguration), AddItemName = ADD_ITEM_NAME)]
    public ClientConfigurationCollection Configurations
    {
      get { return this["clientConfigurations"] as ClientConfigurationCollection; }
    }
  }
}
