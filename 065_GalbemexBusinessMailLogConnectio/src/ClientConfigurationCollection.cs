/*
 * Holds the list of ClientConfiguration entries in a configuration section, keyed by each entry's
 * customerID, so client settings can be added, removed and read.
 */
using System.Configuration;

namespace Galbemex.Business.MailLog.Connection
{
  public class ClientConfigurationCollection : ConfigurationElementCollection
  {
    protected override ConfigurationElement CreateNewElement()
    {
      return new ClientConfiguration();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
      // Entries are identified by their customerID, and Remove passes a customer id as that same
      // key.
      return ((ClientConfiguration) element).customerID;
    }

    public override ConfigurationElementCollectionType CollectionType
    {
      get { return ConfigurationElementCollectionType.BasicMap; }
    }

    public void Add(ClientConfiguration path)
    {
      BaseAdd(path);
    }

    public void Remove(int customerId)
    {
      base.BaseRemove(customerId);
    }

    public new ClientConfiguration this[string name]
    {
      get
      {
        int customerId;
        // A name that doesn't parse as an integer, such as "abc", yields null instead of throwing.
        return int.TryParse(name, out customerId) ? (ClientConfiguration)base.BaseGet(customerId) : null;
      }
    }

    public new ClientConfiguration this[int index]
    {
      get { return (ClientConfiguration)base.BaseGet(index); }
    }

    protected override string ElementName
    {
      // Child entries are read under the collection's add-element name.
      get { return AddElementName; }
    }
  }
}
