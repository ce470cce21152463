namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;

  [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [XmlTypeAttribute(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm/common")]
  public enum MemberRolesTypeMemberRoleType
  {

    standard,

    substitute,

    acting,

    deputy,
  }
}
