// Types of the HR-XML 3 and OAGIS 9 schemas that the generated HR classes name. Nothing in the
// engine reads their members: the code types carry their text, the rest are empty shells that
// keep the classes serializable.
namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(TypeName = "TextType", Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class TextType1
    {
        /// <summary>
        /// The value is written as the element's own text. The class's TypeName makes XmlSerializer
        /// know this type as OAGIS TextType, although the class is named TextType1.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "CodeType", Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class CodeType1
    {
        /// <summary>
        /// This uses the same mapping as TextType1, so the wire type is OAGIS CodeType. The code
        /// stays plain text, and XmlSerializer accepts any string here without checking it against
        /// a code list.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "NameType", Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class NameType1
    {
        /// <summary>
        /// This is the name text of the element, under the OAGIS type name NameType given by the
        /// class's XmlType.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class DescriptionType
    {
        /// <summary>
        /// No TypeName is given, so the type name on the wire is the class name, DescriptionType,
        /// in the OAGIS 9 namespace.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class NoteType
    {
        /// <summary>
        /// This is the text of an OAGIS note element. The class has no attributes, so XmlSerializer
        /// skips any attribute the XML carries when reading.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class OrganizationNameType
    {
        /// <summary>
        /// The organization name is held as element text in the HR-XML 3 namespace, the first key
        /// of SchemaResolver.ResolveHrSchemas.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class PositionTitleType
    {
        /// <summary>
        /// The position title is kept as text only; like the other HR-XML 3 types here, the class
        /// declares no attributes.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class StatusCodeType
    {
        /// <summary>
        /// The status code is held as raw text with no enum bound to it, so any code value
        /// round-trips unchanged.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class CountryCodeType
    {
        /// <summary>
        /// The country code is kept exactly as written in the element, with no check of its form.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9")]
    public partial class CountrySubDivisionCodeType
    {
        /// <summary>
        /// The subdivision code is plain text in the OAGIS 9 namespace, like CountryCodeType.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class DependentCustodyCodeType
    {
        /// <summary>
        /// The custody code is a string, so values from any code list pass through unread.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class DependentRelationshipCodeType
    {
        /// <summary>
        /// The relationship code is held as element text only.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class HireTypeCodeType
    {
        /// <summary>
        /// The hire type code is kept as text, like the other HR-XML code types in this file.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class LicenseEndorsementCodeType
    {
        /// <summary>
        /// The endorsement code is held as text in the HR-XML 3 namespace.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class LicenseRestrictionCodeType
    {
        /// <summary>
        /// The restriction code is element text; nothing in the class limits its values.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class LicenseTypeCodeType
    {
        /// <summary>
        /// The license type code is a plain string, so unknown codes still deserialize.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.openapplications.org/oagis/9/unqualifieddatatypes/1.1")]
    [XmlInclude(typeof(MeasureType1))]
    public partial class MeasureType
    {
        /// <summary>
        /// The measure is held as text. The XmlInclude on the class registers MeasureType1 with
        /// XmlSerializer, so an instance of it can stand where a MeasureType is declared; it is
        /// written with an xsi:type. The namespace is the unqualified data types key of
        /// SchemaResolver.ResolveHrSchemas.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class AdditionalItemType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class AffiliationType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class AttachmentReferenceType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class CommunicationABIEType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class DirectDepositInstructionType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class DisabilityType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class EmploymentHistoryType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class FreeFormDateType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class FreeFormEffectivePeriodType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class FreeFormTypeDateType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class JobType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class LeaveType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class MasterDeploymentType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class MasterEmployeeType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class PayCycleRemunerationType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class PersonContactType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class PersonNameType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class ReportsToPersonType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class ReportsToPositionType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class RetirementType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class SpatialLocationType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class TerminationType
    {
    }

    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class VehicleType
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm")]
    public partial class EmployeeGroupsGroup
    {
        /// <summary>
        /// AnonymousType maps the class to an element's inline complex type, not to a named schema
        /// type. The group value is that element's text.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm/common")]
    public partial class CostDimensionRulesTypeCostDimensionRule
    {
        /// <summary>
        /// The cost dimension rule is the element text of an anonymous type in the hrm common
        /// namespace.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm/common")]
    public partial class MemberRolesTypeMemberRole
    {
        /// <summary>
        /// This is written as an attribute named type, after the property, since no name is given.
        /// Its value is the enum member's name unless that enum sets XmlEnum text, and a value
        /// outside the enum fails to read.
        /// </summary>
        [XmlAttribute]
        public MemberRolesTypeMemberRoleType type { get; set; }

        /// <summary>
        /// The role itself is the element text, next to the type attribute.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// The enum has a single member, so a field of this type can only hold true. That member is
    /// also the default value 0, so a field left unset still writes true.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public enum TrueValueEnumType
    {
        /// <summary>
        /// The @ escapes the C# keyword. XmlEnum fixes the XML text to lowercase true, and
        /// XmlSerializer rejects any other text, such as false, when reading.
        /// </summary>
        [XmlEnum("true")]
        @true,
    }
}
