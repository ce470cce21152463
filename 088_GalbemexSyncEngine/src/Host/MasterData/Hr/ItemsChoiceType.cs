namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3", IncludeInSchema = false)]
  public enum ItemsChoiceType
  {

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:AddressLine")]
    AddressLine,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:BuildingName")]
    BuildingName,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:BuildingNumber")]
    BuildingNumber,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:DeliveryPointCode")]
    DeliveryPointCode,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:Floor")]
    Floor,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:LineFive")]
    LineFive,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:LineFour")]
    LineFour,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:LineOne")]
    LineOne,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:LineThree")]
    LineThree,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:LineTwo")]
    LineTwo,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:PostOfficeBox")]
    PostOfficeBox,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:StreetName")]
    StreetName,

    [XmlEnumAttribute("http://www.openapplications.org/oagis/9:Unit")]
    Unit,
  }
}
