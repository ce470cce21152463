namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://galbemex.net/mdm/hrm")]
  public enum PeriodTableType
  {

    Unspecified,

    Day,

    Week,

    TwoWeeks,

    HalfMonth,

    Month,

    Quarter,

    HalfYear,

    Year,
  }
}
