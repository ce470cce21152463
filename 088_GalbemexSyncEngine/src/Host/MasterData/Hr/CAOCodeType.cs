namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://galbemex.net/mdm/hrm/employee/ikv")]
  public enum CAOCodeType
  {

    [XmlEnumAttribute("100")]
    Item100,

    [XmlEnumAttribute("200")]
    Item200,

    [XmlEnumAttribute("300")]
    Item300,

    [XmlEnumAttribute("400")]
    Item400,

    [XmlEnumAttribute("500")]
    Item500,
  }
}
