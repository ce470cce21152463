using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
#pragma warning disable CS1591

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("ViolationPoints", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class ViolationPointsType
    {

        private string typeCodeField;

        private string validFromField;

        private string validToField;

        private string valueField;

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string typeCode
        {
            get
            {
                return this.typeCodeField;
            }
            set
            {
                this.typeCodeField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("Certifications", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class CertificationsType
    {

        private IdentifierType2 certificationsIDField;

        private CertificationType[] certificationField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        public IdentifierType2 CertificationsID
        {
            get
            {
                return this.certificationsIDField;
            }
            set
            {
                this.certificationsIDField = value;
            }
        }

        [XmlElementAttribute("Certification")]
        public CertificationType[] Certification
        {
            get
            {
                return this.certificationField;
            }
            set
            {
                this.certificationField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("Certification", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class CertificationType
    {

        private IdentifierType2 certificationIDField;

        private CodeType1 certificationTypeCodeField;

        private TextType1 certificationNameField;

        private FreeFormDateType firstIssuedDateField;

        private FreeFormEffectivePeriodType freeFormEffectivePeriodField;

        private IssuingAuthorityType issuingAuthorityField;

        private DescriptionType[] descriptionField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        public IdentifierType2 CertificationID
        {
            get
            {
                return this.certificationIDField;
            }
            set
            {
                this.certificationIDField = value;
            }
        }

        public CodeType1 CertificationTypeCode
        {
            get
            {
                return this.certificationTypeCodeField;
            }
            set
            {
                this.certificationTypeCodeField = value;
            }
        }

        public TextType1 CertificationName
        {
            get
            {
                return this.certificationNameField;
            }
            set
            {
                this.certificationNameField = value;
            }
        }

        public FreeFormDateType FirstIssuedDate
        {
            get
            {
                return this.firstIssuedDateField;
            }
            set
            {
                this.firstIssuedDateField = value;
            }
        }

        public FreeFormEffectivePeriodType FreeFormEffectivePeriod
        {
            get
            {
                return this.freeFormEffectivePeriodField;
            }
            set
            {
                this.freeFormEffectivePeriodField = value;
            }
        }

        public IssuingAuthorityType IssuingAuthority
        {
            get
            {
                return this.issuingAuthorityField;
            }
            set
            {
                this.issuingAuthorityField = value;
            }
        }

        [XmlElementAttribute("Description", Namespace = "http://www.openapplications.org/oagis/9")]
        public DescriptionType[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference
        {
            get
            {
                return this.attachmentReferenceField;
            }
            set
            {
                this.attachmentReferenceField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("PersonQualifications", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class PersonQualificationsType
    {

        private string qualificationsSummaryField;

        private PersonCompetencyType[] personCompetencyField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        public string QualificationsSummary
        {
            get
            {
                return this.qualificationsSummaryField;
            }
            set
            {
                this.qualificationsSummaryField = value;
            }
        }

        [XmlElementAttribute("PersonCompetency")]
        public PersonCompetencyType[] PersonCompetency
        {
            get
            {
                return this.personCompetencyField;
            }
            set
            {
                this.personCompetencyField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("SecurityCredentials", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class SecurityCredentialsType
    {

        private IdentifierType2 securityCredentialsIDField;

        private SecurityCredentialType[] securityCredentialField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        public IdentifierType2 SecurityCredentialsID
        {
            get
            {
                return this.securityCredentialsIDField;
            }
            set
            {
                this.securityCredentialsIDField = value;
            }
        }

        [XmlElementAttribute("SecurityCredential")]
        public SecurityCredentialType[] SecurityCredential
        {
            get
            {
                return this.securityCredentialField;
            }
            set
            {
                this.securityCredentialField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("SecurityCredential", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class SecurityCredentialType
    {

        private IdentifierType2 credentialIDField;

        private CodeType1 credentialTypeCodeField;

        private TextType1 credentialNameField;

        private FreeFormDateType firstIssuedDateField;

        private FreeFormEffectivePeriodType freeFormEffectivePeriodField;

        private IssuingAuthorityType issuingAuthorityField;

        private DescriptionType[] descriptionField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        public IdentifierType2 CredentialID
        {
            get
            {
                return this.credentialIDField;
            }
            set
            {
                this.credentialIDField = value;
            }
        }

        public CodeType1 CredentialTypeCode
        {
            get
            {
                return this.credentialTypeCodeField;
            }
            set
            {
                this.credentialTypeCodeField = value;
            }
        }

        public TextType1 CredentialName
        {
            get
            {
                return this.credentialNameField;
            }
            set
            {
                this.credentialNameField = value;
            }
        }

        public FreeFormDateType FirstIssuedDate
        {
            get
            {
                return this.firstIssuedDateField;
            }
            set
            {
                this.firstIssuedDateField = value;
            }
        }

        public FreeFormEffectivePeriodType FreeFormEffectivePeriod
        {
            get
            {
                return this.freeFormEffectivePeriodField;
            }
            set
            {
                this.freeFormEffectivePeriodField = value;
            }
        }

        public IssuingAuthorityType IssuingAuthority
        {
            get
            {
                return this.issuingAuthorityField;
            }
            set
            {
                this.issuingAuthorityField = value;
            }
        }

        [XmlElementAttribute("Description", Namespace = "http://www.openapplications.org/oagis/9")]
        public DescriptionType[] Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference
        {
            get
            {
                return this.attachmentReferenceField;
            }
            set
            {
                this.attachmentReferenceField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }

    [XmlIncludeAttribute(typeof(MasterPersonType))]
    [XmlIncludeAttribute(typeof(EffectiveDatedPersonBaseType))]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    public partial class PersonBaseType
    {

        private IdentifierType2[] personIDField;

        private IdentifierType2[] priorIncorrectPersonIDField;

        private IdentifierType2[] personLegalIDField;

        private IdentifierType2[] priorIncorrectPersonLegalIDField;

        private PersonNameType[] personNameField;

        private CommunicationABIEType[] communicationField;

        private string birthDateField;

        private BirthPlaceType birthPlaceField;

        private bool deceasedIndicatorField;

        private bool deceasedIndicatorFieldSpecified;

        private string deathDateTimeField;

        private string certifiedDeathDateTimeField;

        private GenderCodeType genderCodeField;

        private CertifiedMaritalStatusType[] certifiedMaritalStatusField;

        private LanguageCodeType primaryLanguageCodeField;

        private CitizenshipCountryCodeType[] citizenshipCountryCodeField;

        private ResidencyCountryCodeType residencyCountryCodeField;

        private StatusCodeType[] militaryStatusCodeField;

        private DisabilityType disabilityField;

        private bool tobaccoUserIndicatorField;

        private bool tobaccoUserIndicatorFieldSpecified;

        private MeasureType1 physicalWeightMeasureField;

        private MeasureType1 heightMeasureField;

        private EffectiveDatedIndicatorType studentIndicatorField;

        private CodeType1 studentTypeCodeField;

        [XmlElementAttribute("PersonID")]
        public IdentifierType2[] PersonID
        {
            get
            {
                return this.personIDField;
            }
            set
            {
                this.personIDField = value;
            }
        }

        [XmlElementAttribute("PriorIncorrectPersonID")]
        public IdentifierType2[] PriorIncorrectPersonID
        {
            get
            {
                return this.priorIncorrectPersonIDField;
            }
            set
            {
                this.priorIncorrectPersonIDField = value;
            }
        }

        [XmlElementAttribute("PersonLegalID")]
        public IdentifierType2[] PersonLegalID
        {
            get
            {
                return this.personLegalIDField;
            }
            set
            {
                this.personLegalIDField = value;
            }
        }

        [XmlElementAttribute("PriorIncorrectPersonLegalID")]
        public IdentifierType2[] PriorIncorrectPersonLegalID
        {
            get
            {
                return this.priorIncorrectPersonLegalIDField;
            }
            set
            {
                this.priorIncorrectPersonLegalIDField = value;
            }
        }

        [XmlElementAttribute("PersonName")]
        public PersonNameType[] PersonName
        {
            get
            {
                return this.personNameField;
            }
            set
            {
                this.personNameField = value;
            }
        }

        [XmlElementAttribute("Communication")]
        public CommunicationABIEType[] Communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }

        public string BirthDate
        {
            get
            {
                return this.birthDateField;
            }
            set
            {
                this.birthDateField = value;
            }
        }

        public BirthPlaceType BirthPlace
        {
            get
            {
                return this.birthPlaceField;
            }
            set
            {
                this.birthPlaceField = value;
            }
        }

        public bool DeceasedIndicator
        {
            get
            {
                return this.deceasedIndicatorField;
            }
            set
            {
                this.deceasedIndicatorField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool DeceasedIndicatorSpecified
        {
            get
            {
                return this.deceasedIndicatorFieldSpecified;
            }
            set
            {
                this.deceasedIndicatorFieldSpecified = value;
            }
        }

        public string DeathDateTime
        {
            get
            {
                return this.deathDateTimeField;
            }
            set
            {
                this.deathDateTimeField = value;
            }
        }

        public string CertifiedDeathDateTime
        {
            get
            {
                return this.certifiedDeathDateTimeField;
            }
            set
            {
                this.certifiedDeathDateTimeField = value;
            }
        }

        public GenderCodeType GenderCode
        {
            get
            {
                return this.genderCodeField;
            }
            set
            {
                this.genderCodeField = value;
            }
        }

        [XmlElementAttribute("CertifiedMaritalStatus")]
        public CertifiedMaritalStatusType[] CertifiedMaritalStatus
        {
            get
            {
                return this.certifiedMaritalStatusField;
            }
            set
            {
                this.certifiedMaritalStatusField = value;
            }
        }

        public LanguageCodeType PrimaryLanguageCode
        {
            get
            {
                return this.primaryLanguageCodeField;
            }
            set
            {
                this.primaryLanguageCodeField = value;
            }
        }

        [XmlElementAttribute("CitizenshipCountryCode")]
        public CitizenshipCountryCodeType[] CitizenshipCountryCode
        {
            get
            {
                return this.citizenshipCountryCodeField;
            }
            set
            {
                this.citizenshipCountryCodeField = value;
            }
        }

        public ResidencyCountryCodeType ResidencyCountryCode
        {
            get
            {
                return this.residencyCountryCodeField;
            }
            set
            {
                this.residencyCountryCodeField = value;
            }
        }

        [XmlElementAttribute("MilitaryStatusCode")]
        public StatusCodeType[] MilitaryStatusCode
        {
            get
            {
                return this.militaryStatusCodeField;
            }
            set
            {
                this.militaryStatusCodeField = value;
            }
        }

        public DisabilityType Disability
        {
            get
            {
                return this.disabilityField;
            }
            set
            {
                this.disabilityField = value;
            }
        }

        public bool TobaccoUserIndicator
        {
            get
            {
                return this.tobaccoUserIndicatorField;
            }
            set
            {
                this.tobaccoUserIndicatorField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool TobaccoUserIndicatorSpecified
        {
            get
            {
                return this.tobaccoUserIndicatorFieldSpecified;
            }
            set
            {
                this.tobaccoUserIndicatorFieldSpecified = value;
            }
        }

        public MeasureType1 PhysicalWeightMeasure
        {
            get
            {
                return this.physicalWeightMeasureField;
            }
            set
            {
                this.physicalWeightMeasureField = value;
            }
        }

        [XmlElementAttribute(Namespace = "http://www.openapplications.org/oagis/9")]
        public MeasureType1 HeightMeasure
        {
            get
            {
                return this.heightMeasureField;
            }
            set
            {
                this.heightMeasureField = value;
            }
        }

        public EffectiveDatedIndicatorType StudentIndicator
        {
            get
            {
                return this.studentIndicatorField;
            }
            set
            {
                this.studentIndicatorField = value;
            }
        }

        public CodeType1 StudentTypeCode
        {
            get
            {
                return this.studentTypeCodeField;
            }
            set
            {
                this.studentTypeCodeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("BirthPlace", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class BirthPlaceType
    {

        private NameType1 nameField;

        private NameType1 cityNameField;

        private CountrySubDivisionCodeType[] countrySubDivisionCodeField;

        private CountryCodeType countryCodeField;

        [XmlElementAttribute(Namespace = "http://www.openapplications.org/oagis/9")]
        public NameType1 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElementAttribute(Namespace = "http://www.openapplications.org/oagis/9")]
        public NameType1 CityName
        {
            get
            {
                return this.cityNameField;
            }
            set
            {
                this.cityNameField = value;
            }
        }

        [XmlElementAttribute("CountrySubDivisionCode", Namespace = "http://www.openapplications.org/oagis/9")]
        public CountrySubDivisionCodeType[] CountrySubDivisionCode
        {
            get
            {
                return this.countrySubDivisionCodeField;
            }
            set
            {
                this.countrySubDivisionCodeField = value;
            }
        }

        public CountryCodeType CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("GenderCode", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class GenderCodeType
    {

        private string listIDField;

        private string listAgencyIDField;

        private string listAgencyNameField;

        private string listNameField;

        private string listVersionIDField;

        private string nameField;

        private string languageIDField;

        private string listURIField;

        private string listSchemeURIField;

        private GenderCodeEnumType valueField;

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listID
        {
            get
            {
                return this.listIDField;
            }
            set
            {
                this.listIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listAgencyID
        {
            get
            {
                return this.listAgencyIDField;
            }
            set
            {
                this.listAgencyIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listAgencyName
        {
            get
            {
                return this.listAgencyNameField;
            }
            set
            {
                this.listAgencyNameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listName
        {
            get
            {
                return this.listNameField;
            }
            set
            {
                this.listNameField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listVersionID
        {
            get
            {
                return this.listVersionIDField;
            }
            set
            {
                this.listVersionIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string languageID
        {
            get
            {
                return this.languageIDField;
            }
            set
            {
                this.languageIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listURI
        {
            get
            {
                return this.listURIField;
            }
            set
            {
                this.listURIField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listSchemeURI
        {
            get
            {
                return this.listSchemeURIField;
            }
            set
            {
                this.listSchemeURIField = value;
            }
        }

        [XmlTextAttribute()]
        public GenderCodeEnumType Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("CertifiedMaritalStatus", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class CertifiedMaritalStatusType
    {

        private MaritalStatusCodeType maritalStatusCodeField;

        private UserAreaType userAreaField;

        private string certifiedDateField;

        public MaritalStatusCodeType MaritalStatusCode
        {
            get
            {
                return this.maritalStatusCodeField;
            }
            set
            {
                this.maritalStatusCodeField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string certifiedDate
        {
            get
            {
                return this.certifiedDateField;
            }
            set
            {
                this.certifiedDateField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("MaritalStatusCode", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class MaritalStatusCodeType
    {

        private string listIDField;

        private string listAgencyIDField;

        private string listAgencyNameField;

        private string listNameField;

        private string listVersionIDField;

        private string nameField;

        private string languageIDField;

        private string listURIField;

        private string listSchemeURIField;

        private string validFromField;

        private string validToField;

        private string valueField;

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listID
        {
            get
            {
                return this.listIDField;
            }
            set
            {
                this.listIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listAgencyID
        {
            get
            {
                return this.listAgencyIDField;
            }
            set
            {
                this.listAgencyIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listAgencyName
        {
            get
            {
                return this.listAgencyNameField;
            }
            set
            {
                this.listAgencyNameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listName
        {
            get
            {
                return this.listNameField;
            }
            set
            {
                this.listNameField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listVersionID
        {
            get
            {
                return this.listVersionIDField;
            }
            set
            {
                this.listVersionIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string languageID
        {
            get
            {
                return this.languageIDField;
            }
            set
            {
                this.languageIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listURI
        {
            get
            {
                return this.listURIField;
            }
            set
            {
                this.listURIField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listSchemeURI
        {
            get
            {
                return this.listSchemeURIField;
            }
            set
            {
                this.listSchemeURIField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("PrimaryLanguageCode", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class LanguageCodeType
    {

        private string listIDField;

        private string listAgencyIDField;

        private string listAgencyNameField;

        private string listNameField;

        private string listVersionIDField;

        private string nameField;

        private string languageIDField;

        private string listURIField;

        private string listSchemeURIField;

        private string valueField;

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listID
        {
            get
            {
                return this.listIDField;
            }
            set
            {
                this.listIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listAgencyID
        {
            get
            {
                return this.listAgencyIDField;
            }
            set
            {
                this.listAgencyIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listAgencyName
        {
            get
            {
                return this.listAgencyNameField;
            }
            set
            {
                this.listAgencyNameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string listName
        {
            get
            {
                return this.listNameField;
            }
            set
            {
                this.listNameField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "normalizedString")]
        public string listVersionID
        {
            get
            {
                return this.listVersionIDField;
            }
            set
            {
                this.listVersionIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string languageID
        {
            get
            {
                return this.languageIDField;
            }
            set
            {
                this.languageIDField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listURI
        {
            get
            {
                return this.listURIField;
            }
            set
            {
                this.listURIField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string listSchemeURI
        {
            get
            {
                return this.listSchemeURIField;
            }
            set
            {
                this.listSchemeURIField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("CitizenshipCountryCode", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class CitizenshipCountryCodeType
    {

        private string validFromField;

        private string validToField;

        private string valueField;

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://www.hr-xml.org/3")]
    [XmlRootAttribute("ResidencyCountryCode", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public partial class ResidencyCountryCodeType
    {

        private string validFromField;

        private string validToField;

        private string valueField;

        [XmlAttributeAttribute()]
        public string validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

#pragma warning restore CS1591
}
