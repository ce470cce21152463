namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("MemberPositionUserArea", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class MemberPositionUserAreaType {
        
        private JobType jobField;
        
        private CostDimensionRulesTypeCostDimensionRule[] costDimensionRulesField;
        
        private MemberRolesTypeMemberRole[] memberRolesField;
        
        [XmlElementAttribute(Namespace="http://www.hr-xml.org/3")]
        public JobType Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        [XmlArrayItemAttribute("CostDimensionRule", IsNullable=false)]
        public CostDimensionRulesTypeCostDimensionRule[] CostDimensionRules {
            get {
                return this.costDimensionRulesField;
            }
            set {
                this.costDimensionRulesField = value;
            }
        }
        
        [XmlArrayItemAttribute("MemberRole", IsNullable=false)]
        public MemberRolesTypeMemberRole[] MemberRoles {
            get {
                return this.memberRolesField;
            }
            set {
                this.memberRolesField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("JobUserArea", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class JobUserAreaType {
        
        private CostDimensionRulesTypeCostDimensionRule[] costDimensionRulesField;
        
        private MemberRolesTypeMemberRole[] memberRolesField;
        
        [XmlArrayItemAttribute("CostDimensionRule", IsNullable=false)]
        public CostDimensionRulesTypeCostDimensionRule[] CostDimensionRules {
            get {
                return this.costDimensionRulesField;
            }
            set {
                this.costDimensionRulesField = value;
            }
        }
        
        [XmlArrayItemAttribute("MemberRole", IsNullable=false)]
        public MemberRolesTypeMemberRole[] MemberRoles {
            get {
                return this.memberRolesField;
            }
            set {
                this.memberRolesField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("PositionIncumbentUserArea", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PositionIncumbentUserAreaType {
        
        private MemberRolesTypeMemberRole[] memberRolesField;
        
        [XmlArrayItemAttribute("MemberRole", IsNullable=false)]
        public MemberRolesTypeMemberRole[] MemberRoles {
            get {
                return this.memberRolesField;
            }
            set {
                this.memberRolesField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("CostDimensions", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CostDimensionsType {
        
        private CostDimensionsTypeCostDimension[] costDimensionField;
        
        [XmlElementAttribute("CostDimension")]
        public CostDimensionsTypeCostDimension[] CostDimension {
            get {
                return this.costDimensionField;
            }
            set {
                this.costDimensionField = value;
            }
        }
    }
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/common")]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CostDimensionsTypeCostDimension {
        
        private string typeField;
        
        private string valueField;
        
        private string validFromField;
        
        private string validToField;
        
        [XmlElementAttribute(DataType="normalizedString")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElementAttribute(DataType="normalizedString")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("ChronicalSickness", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ChronicalSicknessType {
        
        private bool valueField;
        
        [XmlAttributeAttribute()]
        public bool value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRootAttribute("PrepaidSickPayment", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PrepaidSickPaymentType {
        
        private bool valueField;
        
        [XmlAttributeAttribute()]
        public bool value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("ParentOrganizationUnit", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ParentOrganizationUnitType {
        
        private IdentifierType2 idField;
        
        private IdentifierType2 organizationUnitIDField;
        
        private OrganizationNameType organizationNameField;
        
        private AdditionalItemType[] additionalItemField;
        
        private UserAreaType userAreaField;
        
        public IdentifierType2 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public IdentifierType2 OrganizationUnitID {
            get {
                return this.organizationUnitIDField;
            }
            set {
                this.organizationUnitIDField = value;
            }
        }
        
        public OrganizationNameType OrganizationName {
            get {
                return this.organizationNameField;
            }
            set {
                this.organizationNameField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("RelatedOrganizationUnit", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class RelatedOrganizationUnitType {
        
        private IdentifierType2 organizationUnitIDField;
        
        private OrganizationNameType organizationNameField;
        
        private CodeType1[] organizationRelationshipCodeField;
        
        private AdditionalItemType[] additionalItemField;
        
        private UserAreaType userAreaField;
        
        public IdentifierType2 OrganizationUnitID {
            get {
                return this.organizationUnitIDField;
            }
            set {
                this.organizationUnitIDField = value;
            }
        }
        
        public OrganizationNameType OrganizationName {
            get {
                return this.organizationNameField;
            }
            set {
                this.organizationNameField = value;
            }
        }
        
        [XmlElementAttribute("OrganizationRelationshipCode")]
        public CodeType1[] OrganizationRelationshipCode {
            get {
                return this.organizationRelationshipCodeField;
            }
            set {
                this.organizationRelationshipCodeField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("MemberPosition", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class MemberPositionType {
        
        private IdentifierType2 positionIDField;
        
        private PositionTitleType positionTitleField;
        
        private CodeType1[] positionTypeCodeField;
        
        private bool unitSupervisorIndicatorField;
        
        private bool unitSupervisorIndicatorFieldSpecified;
        
        private ReportsToPositionType[] reportsToPositionField;
        
        private ReportsToPersonType[] reportsToPersonField;
        
        private RelatedPostionType[] relatedPostionField;
        
        private PositionIncumbentType positionIncumbentField;
        
        private AdditionalItemType[] additionalItemField;
        
        private UserAreaType userAreaField;
        
        private string validFromField;
        
        private string validToField;
        
        public IdentifierType2 PositionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
            }
        }
        
        public PositionTitleType PositionTitle {
            get {
                return this.positionTitleField;
            }
            set {
                this.positionTitleField = value;
            }
        }
        
        [XmlElementAttribute("PositionTypeCode")]
        public CodeType1[] PositionTypeCode {
            get {
                return this.positionTypeCodeField;
            }
            set {
                this.positionTypeCodeField = value;
            }
        }
        
        public bool UnitSupervisorIndicator {
            get {
                return this.unitSupervisorIndicatorField;
            }
            set {
                this.unitSupervisorIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool UnitSupervisorIndicatorSpecified {
            get {
                return this.unitSupervisorIndicatorFieldSpecified;
            }
            set {
                this.unitSupervisorIndicatorFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute("ReportsToPosition")]
        public ReportsToPositionType[] ReportsToPosition {
            get {
                return this.reportsToPositionField;
            }
            set {
                this.reportsToPositionField = value;
            }
        }
        
        [XmlElementAttribute("ReportsToPerson")]
        public ReportsToPersonType[] ReportsToPerson {
            get {
                return this.reportsToPersonField;
            }
            set {
                this.reportsToPersonField = value;
            }
        }
        
        [XmlElementAttribute("RelatedPostion")]
        public RelatedPostionType[] RelatedPostion {
            get {
                return this.relatedPostionField;
            }
            set {
                this.relatedPostionField = value;
            }
        }
        
        public PositionIncumbentType PositionIncumbent {
            get {
                return this.positionIncumbentField;
            }
            set {
                this.positionIncumbentField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("RelatedPostion", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class RelatedPostionType {
        
        private IdentifierType2 positionIDField;
        
        private PositionTitleType positionTitleField;
        
        private CodeType1[] positionTypeCodeField;
        
        private CodeType1[] relationshipTypeCodeField;
        
        private AdditionalItemType[] additionalItemField;
        
        private UserAreaType userAreaField;
        
        public IdentifierType2 PositionID {
            get {
                return this.positionIDField;
            }
            set {
                this.positionIDField = value;
            }
        }
        
        public PositionTitleType PositionTitle {
            get {
                return this.positionTitleField;
            }
            set {
                this.positionTitleField = value;
            }
        }
        
        [XmlElementAttribute("PositionTypeCode")]
        public CodeType1[] PositionTypeCode {
            get {
                return this.positionTypeCodeField;
            }
            set {
                this.positionTypeCodeField = value;
            }
        }
        
        [XmlElementAttribute("RelationshipTypeCode")]
        public CodeType1[] RelationshipTypeCode {
            get {
                return this.relationshipTypeCodeField;
            }
            set {
                this.relationshipTypeCodeField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("PositionIncumbent", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PositionIncumbentType {
        
        private IdentifierType2 personIDField;
        
        private PersonNameType personNameField;
        
        private CommunicationABIEType[] communicationField;
        
        private EffectiveDatedIndicatorType positionVacantIndicatorField;
        
        private AdditionalItemType[] additionalItemField;
        
        private string validFromField;
        
        private string validToField;
        
        public IdentifierType2 PersonID {
            get {
                return this.personIDField;
            }
            set {
                this.personIDField = value;
            }
        }
        
        public PersonNameType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [XmlElementAttribute("Communication")]
        public CommunicationABIEType[] Communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
        
        public EffectiveDatedIndicatorType PositionVacantIndicator {
            get {
                return this.positionVacantIndicatorField;
            }
            set {
                this.positionVacantIndicatorField = value;
            }
        }
        
        [XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("MasterPerson", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class MasterPersonType : PersonBaseType {
        
        private PersonNameType fatherNameField;
        
        private PersonNameType motherNameField;
        
        private EmergencyContactType[] emergencyContactField;
        
        private VisaType[] visaField;
        
        private CodeType1 raceCodeField;
        
        private CodeType1 ethnicityCodeField;
        
        private CodeType1 nationalityCodeField;
        
        private EducationHistoryType educationHistoryField;
        
        private EmploymentHistoryType employmentHistoryField;
        
        private MilitaryHistoryType militaryHistoryField;
        
        private LicensesType licensesField;
        
        private CertificationsType certificationsField;
        
        private PersonQualificationsType personQualificationsField;
        
        private SecurityCredentialsType securityCredentialsField;
        
        private UserAreaType userAreaField;
        
        private string validFromField;
        
        private string validToField;
        
        public PersonNameType FatherName {
            get {
                return this.fatherNameField;
            }
            set {
                this.fatherNameField = value;
            }
        }
        
        public PersonNameType MotherName {
            get {
                return this.motherNameField;
            }
            set {
                this.motherNameField = value;
            }
        }
        
        [XmlElementAttribute("EmergencyContact")]
        public EmergencyContactType[] EmergencyContact {
            get {
                return this.emergencyContactField;
            }
            set {
                this.emergencyContactField = value;
            }
        }
        
        [XmlElementAttribute("Visa")]
        public VisaType[] Visa {
            get {
                return this.visaField;
            }
            set {
                this.visaField = value;
            }
        }
        
        public CodeType1 RaceCode {
            get {
                return this.raceCodeField;
            }
            set {
                this.raceCodeField = value;
            }
        }
        
        public CodeType1 EthnicityCode {
            get {
                return this.ethnicityCodeField;
            }
            set {
                this.ethnicityCodeField = value;
            }
        }
        
        public CodeType1 NationalityCode {
            get {
                return this.nationalityCodeField;
            }
            set {
                this.nationalityCodeField = value;
            }
        }
        
        public EducationHistoryType EducationHistory {
            get {
                return this.educationHistoryField;
            }
            set {
                this.educationHistoryField = value;
            }
        }
        
        public EmploymentHistoryType EmploymentHistory {
            get {
                return this.employmentHistoryField;
            }
            set {
                this.employmentHistoryField = value;
            }
        }
        
        public MilitaryHistoryType MilitaryHistory {
            get {
                return this.militaryHistoryField;
            }
            set {
                this.militaryHistoryField = value;
            }
        }
        
        public LicensesType Licenses {
            get {
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        public CertificationsType Certifications {
            get {
                return this.certificationsField;
            }
            set {
                this.certificationsField = value;
            }
        }
        
        public PersonQualificationsType PersonQualifications {
            get {
                return this.personQualificationsField;
            }
            set {
                this.personQualificationsField = value;
            }
        }
        
        public SecurityCredentialsType SecurityCredentials {
            get {
                return this.securityCredentialsField;
            }
            set {
                this.securityCredentialsField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("EmergencyContact", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class EmergencyContactType {
        
        private PrecedenceCodeEnumType precedenceCodeField;
        
        private bool precedenceCodeFieldSpecified;
        
        private PersonNameType personNameField;
        
        private CommunicationABIEType[] communicationField;
        
        private UserAreaType userAreaField;
        
        public PrecedenceCodeEnumType PrecedenceCode {
            get {
                return this.precedenceCodeField;
            }
            set {
                this.precedenceCodeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PrecedenceCodeSpecified {
            get {
                return this.precedenceCodeFieldSpecified;
            }
            set {
                this.precedenceCodeFieldSpecified = value;
            }
        }
        
        public PersonNameType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [XmlElementAttribute("Communication")]
        public CommunicationABIEType[] Communication {
            get {
                return this.communicationField;
            }
            set {
                this.communicationField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("Visa", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class VisaType {
        
        private IdentifierType2 visaIDField;
        
        private string issuingCountryCodeField;
        
        private StatusCodeType visaTypeCodeField;
        
        private FreeFormEffectivePeriodType freeFormEffectivePeriodField;
        
        private UserAreaType userAreaField;
        
        public IdentifierType2 VisaID {
            get {
                return this.visaIDField;
            }
            set {
                this.visaIDField = value;
            }
        }
        
        public string IssuingCountryCode {
            get {
                return this.issuingCountryCodeField;
            }
            set {
                this.issuingCountryCodeField = value;
            }
        }
        
        public StatusCodeType VisaTypeCode {
            get {
                return this.visaTypeCodeField;
            }
            set {
                this.visaTypeCodeField = value;
            }
        }
        
        public FreeFormEffectivePeriodType FreeFormEffectivePeriod {
            get {
                return this.freeFormEffectivePeriodField;
            }
            set {
                this.freeFormEffectivePeriodField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("EducationHistory", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class EducationHistoryType {
        
        private IdentifierType2 educationHistoryIDField;
        
        private EducationOrganizationAttendanceType[] educationOrganizationAttendanceField;
        
        private string validFromField;
        
        private string validToField;
        
        public IdentifierType2 EducationHistoryID {
            get {
                return this.educationHistoryIDField;
            }
            set {
                this.educationHistoryIDField = value;
            }
        }
        
        [XmlElementAttribute("EducationOrganizationAttendance")]
        public EducationOrganizationAttendanceType[] EducationOrganizationAttendance {
            get {
                return this.educationOrganizationAttendanceField;
            }
            set {
                this.educationOrganizationAttendanceField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class EducationOrganizationAttendanceType : EducationOrganizationAttendanceBaseType {
        
        private UserAreaType userAreaField;
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
}
