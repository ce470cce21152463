namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://galbemex.net/mdm/hrm/employee/ikv")]
  public enum ReasonNoCarAdditionType
  {

    [XmlEnumAttribute("1")]
    Item1,

    [XmlEnumAttribute("2")]
    Item2,

    [XmlEnumAttribute("3")]
    Item3,

    [XmlEnumAttribute("4")]
    Item4,

    [XmlEnumAttribute("5")]
    Item5,

    [XmlEnumAttribute("6")]
    Item6,

    [XmlEnumAttribute("7")]
    Item7,
  }
}
