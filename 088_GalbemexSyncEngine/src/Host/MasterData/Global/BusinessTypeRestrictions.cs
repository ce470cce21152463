namespace Galbemex.SyncEngine.Host.MasterData.Global
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://www.galbemex.com/OnDemand/Business")]
  public enum BusinessTypeRestrictions
  {

    Customer,

    Supplier,

    Partner,
  }
}
