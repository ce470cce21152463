namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://www.openapplications.org/oagis/9", IncludeInSchema = false)]
  public enum ItemChoiceType
  {

    Duration,

    EndDateTime,
  }
}
