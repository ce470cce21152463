namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://galbemex.net/mdm/hrm/employee/ikv")]
  public enum ContractNatureType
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

    [XmlEnumAttribute("8")]
    Item8,

    [XmlEnumAttribute("9")]
    Item9,

    [XmlEnumAttribute("10")]
    Item10,

    [XmlEnumAttribute("11")]
    Item11,

    [XmlEnumAttribute("12")]
    Item12,

    [XmlEnumAttribute("13")]
    Item13,

    [XmlEnumAttribute("14")]
    Item14,

    [XmlEnumAttribute("15")]
    Item15,

    [XmlEnumAttribute("16")]
    Item16,

    [XmlEnumAttribute("17")]
    Item17,

    [XmlEnumAttribute("18")]
    Item18,

    [XmlEnumAttribute("19")]
    Item19,
  }
}
