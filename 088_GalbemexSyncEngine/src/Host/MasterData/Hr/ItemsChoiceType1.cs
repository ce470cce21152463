namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3", IncludeInSchema = false)]
  public enum ItemsChoiceType1
  {

    Address,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:Access")]
    Access,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:AreaDialing")]
    AreaDialing,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:CountryDialing")]
    CountryDialing,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:DialNumber")]
    DialNumber,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:Extension")]
    Extension,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:HTMLPreferredIndicator")]
    HTMLPreferredIndicator,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:Text")]
    Text,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:URI")]
    URI,
  }
}
