namespace Galbemex.SyncEngine.Host.MasterData.Global
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/PhoneNumber")]
  public enum PhoneNumberType
  {

    Work,

    Home,

    Mobile,

    Fax,

    Other,
  }
}
