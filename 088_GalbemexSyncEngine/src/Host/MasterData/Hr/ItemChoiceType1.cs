namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3", IncludeInSchema = false)]
  public enum ItemChoiceType1
  {

    Altitude,

    AltitudeMeanSeaLevel,
  }
}
