namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://galbemex.net/mdm/hrm/employee/tax")]
  public enum AGHDiscountType
  {

    [XmlEnumAttribute("N/A")]
    NA,

    High,

    Low,
  }
}
