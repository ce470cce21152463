namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("EmploymentVerification", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class EmploymentVerificationType {

        private bool verifyEmploymentIndicatorField;

        private bool verifyEmploymentIndicatorFieldSpecified;

        private bool permissionToContactIndicatorField;

        private bool permissionToContactIndicatorFieldSpecified;

        private PersonContactType personContactField;

        private TextType1 reasonForLeavingField;

        private bool eligibleForRehireIndicatorField;

        private bool eligibleForRehireIndicatorFieldSpecified;

        private ScoreType attendanceRatingField;

        private ScoreType overallPerformanceRatingField;

        private QuestionAnswerPairType[] questionAnswerPairField;

        private AdditionalItemType[] additionalItemField;

        /// <remarks/>
        public bool VerifyEmploymentIndicator {
            get {
                return this.verifyEmploymentIndicatorField;
            }
            set {
                this.verifyEmploymentIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerifyEmploymentIndicatorSpecified {
            get {
                return this.verifyEmploymentIndicatorFieldSpecified;
            }
            set {
                this.verifyEmploymentIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool PermissionToContactIndicator {
            get {
                return this.permissionToContactIndicatorField;
            }
            set {
                this.permissionToContactIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermissionToContactIndicatorSpecified {
            get {
                return this.permissionToContactIndicatorFieldSpecified;
            }
            set {
                this.permissionToContactIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PersonContactType PersonContact {
            get {
                return this.personContactField;
            }
            set {
                this.personContactField = value;
            }
        }

        /// <remarks/>
        public TextType1 ReasonForLeaving {
            get {
                return this.reasonForLeavingField;
            }
            set {
                this.reasonForLeavingField = value;
            }
        }

        /// <remarks/>
        public bool EligibleForRehireIndicator {
            get {
                return this.eligibleForRehireIndicatorField;
            }
            set {
                this.eligibleForRehireIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EligibleForRehireIndicatorSpecified {
            get {
                return this.eligibleForRehireIndicatorFieldSpecified;
            }
            set {
                this.eligibleForRehireIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ScoreType AttendanceRating {
            get {
                return this.attendanceRatingField;
            }
            set {
                this.attendanceRatingField = value;
            }
        }

        /// <remarks/>
        public ScoreType OverallPerformanceRating {
            get {
                return this.overallPerformanceRatingField;
            }
            set {
                this.overallPerformanceRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QuestionAnswerPair")]
        public QuestionAnswerPairType[] QuestionAnswerPair {
            get {
                return this.questionAnswerPairField;
            }
            set {
                this.questionAnswerPairField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("QuestionAnswerPair", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class QuestionAnswerPairType {

        private IdentifierType2 idField;

        private IdentifierType2 questionSetIDField;

        private string questionField;

        private string answerField;

        private UserAreaType userAreaField;

        /// <remarks/>
        public IdentifierType2 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public IdentifierType2 QuestionSetID {
            get {
                return this.questionSetIDField;
            }
            set {
                this.questionSetIDField = value;
            }
        }

        /// <remarks/>
        public string Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }

        /// <remarks/>
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("PersonCompetency", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class PersonCompetencyType {

        private IdentifierType2[] competencyIDField;

        private TextType1 competencyNameField;

        private IdentifierType2[] taxonomyIDField;

        private BaseScoreType proficiencyLevelField;

        private string lastUsedDateField;

        private MeasureType1 experienceMeasureField;

        private BaseScoreType interestLevelField;

        private CompetencyDimensionType[] competencyDimensionField;

        private CompetencyEvidenceType[] competencyEvidenceField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private UserAreaType userAreaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompetencyID")]
        public IdentifierType2[] CompetencyID {
            get {
                return this.competencyIDField;
            }
            set {
                this.competencyIDField = value;
            }
        }

        /// <remarks/>
        public TextType1 CompetencyName {
            get {
                return this.competencyNameField;
            }
            set {
                this.competencyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxonomyID")]
        public IdentifierType2[] TaxonomyID {
            get {
                return this.taxonomyIDField;
            }
            set {
                this.taxonomyIDField = value;
            }
        }

        /// <remarks/>
        public BaseScoreType ProficiencyLevel {
            get {
                return this.proficiencyLevelField;
            }
            set {
                this.proficiencyLevelField = value;
            }
        }

        /// <remarks/>
        public string LastUsedDate {
            get {
                return this.lastUsedDateField;
            }
            set {
                this.lastUsedDateField = value;
            }
        }

        /// <remarks/>
        public MeasureType1 ExperienceMeasure {
            get {
                return this.experienceMeasureField;
            }
            set {
                this.experienceMeasureField = value;
            }
        }

        /// <remarks/>
        public BaseScoreType InterestLevel {
            get {
                return this.interestLevelField;
            }
            set {
                this.interestLevelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompetencyDimension")]
        public CompetencyDimensionType[] CompetencyDimension {
            get {
                return this.competencyDimensionField;
            }
            set {
                this.competencyDimensionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CompetencyEvidence")]
        public CompetencyEvidenceType[] CompetencyEvidence {
            get {
                return this.competencyEvidenceField;
            }
            set {
                this.competencyEvidenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference {
            get {
                return this.attachmentReferenceField;
            }
            set {
                this.attachmentReferenceField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://www.openapplications.org/oagis/9")]
    [System.Xml.Serialization.XmlRootAttribute("PhysicalWeightMeasure", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class MeasureType1 : MeasureType {

        private string typeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("CompetencyDimension", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class CompetencyDimensionType {

        private CodeType1 competencyDimensionTypeCodeField;

        private ScoreType scoreField;

        private UserAreaType userAreaField;

        /// <remarks/>
        public CodeType1 CompetencyDimensionTypeCode {
            get {
                return this.competencyDimensionTypeCodeField;
            }
            set {
                this.competencyDimensionTypeCodeField = value;
            }
        }

        /// <remarks/>
        public ScoreType Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("CompetencyEvidence", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class CompetencyEvidenceType {

        private IdentifierType2[] idField;

        private CodeType1 evidenceTypeCodeField;

        private TextType1 evidenceNameField;

        private DescriptionType[] descriptionField;

        private IdentifierType2 evidenceRequirementsIDField;

        private ScoreType[] scoreField;

        private FreeFormEffectivePeriodType freeFormEffectivePeriodField;

        private string verificationDateField;

        private TextType1 verificationSourceNameField;

        private AttachmentReferenceType[] attachmentReferenceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public IdentifierType2[] ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public CodeType1 EvidenceTypeCode {
            get {
                return this.evidenceTypeCodeField;
            }
            set {
                this.evidenceTypeCodeField = value;
            }
        }

        /// <remarks/>
        public TextType1 EvidenceName {
            get {
                return this.evidenceNameField;
            }
            set {
                this.evidenceNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description", Namespace="http://www.openapplications.org/oagis/9")]
        public DescriptionType[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public IdentifierType2 EvidenceRequirementsID {
            get {
                return this.evidenceRequirementsIDField;
            }
            set {
                this.evidenceRequirementsIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Score")]
        public ScoreType[] Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }

        /// <remarks/>
        public FreeFormEffectivePeriodType FreeFormEffectivePeriod {
            get {
                return this.freeFormEffectivePeriodField;
            }
            set {
                this.freeFormEffectivePeriodField = value;
            }
        }

        /// <remarks/>
        public string VerificationDate {
            get {
                return this.verificationDateField;
            }
            set {
                this.verificationDateField = value;
            }
        }

        /// <remarks/>
        public TextType1 VerificationSourceName {
            get {
                return this.verificationSourceNameField;
            }
            set {
                this.verificationSourceNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference {
            get {
                return this.attachmentReferenceField;
            }
            set {
                this.attachmentReferenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("MilitaryHistory", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class MilitaryHistoryType {

        private IdentifierType2[] militaryHistoryIDField;

        private MilitaryServiceType[] militaryServiceField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MilitaryHistoryID")]
        public IdentifierType2[] MilitaryHistoryID {
            get {
                return this.militaryHistoryIDField;
            }
            set {
                this.militaryHistoryIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MilitaryService")]
        public MilitaryServiceType[] MilitaryService {
            get {
                return this.militaryServiceField;
            }
            set {
                this.militaryServiceField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("MilitaryService", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class MilitaryServiceType : MilitaryServiceBaseType {

        private UserAreaType userAreaField;

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MilitaryServiceType))]
    public partial class MilitaryServiceBaseType {

        private IdentifierType2 militaryServiceIDField;

        private CountryCodeType countryCodeField;

        private string militaryServiceNumberField;

        private string militaryBranchField;

        private string militaryDivisionField;

        private FreeFormPeriodType servicePeriodField;

        private string startingRankField;

        private string currentOrEndingRankField;

        private string[] militaryCampaignField;

        private string[] militaryExpertiseField;

        private string[] militaryHonorsField;

        private string[] disciplinaryActionField;

        private string dischargeStatusField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private NoteType[] commentField;

        private string validFromField;

        private string validToField;

        /// <remarks/>
        public IdentifierType2 MilitaryServiceID {
            get {
                return this.militaryServiceIDField;
            }
            set {
                this.militaryServiceIDField = value;
            }
        }

        /// <remarks/>
        public CountryCodeType CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        public string MilitaryServiceNumber {
            get {
                return this.militaryServiceNumberField;
            }
            set {
                this.militaryServiceNumberField = value;
            }
        }

        /// <remarks/>
        public string MilitaryBranch {
            get {
                return this.militaryBranchField;
            }
            set {
                this.militaryBranchField = value;
            }
        }

        /// <remarks/>
        public string MilitaryDivision {
            get {
                return this.militaryDivisionField;
            }
            set {
                this.militaryDivisionField = value;
            }
        }

        /// <remarks/>
        public FreeFormPeriodType ServicePeriod {
            get {
                return this.servicePeriodField;
            }
            set {
                this.servicePeriodField = value;
            }
        }

        /// <remarks/>
        public string StartingRank {
            get {
                return this.startingRankField;
            }
            set {
                this.startingRankField = value;
            }
        }

        /// <remarks/>
        public string CurrentOrEndingRank {
            get {
                return this.currentOrEndingRankField;
            }
            set {
                this.currentOrEndingRankField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MilitaryCampaign")]
        public string[] MilitaryCampaign {
            get {
                return this.militaryCampaignField;
            }
            set {
                this.militaryCampaignField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MilitaryExpertise")]
        public string[] MilitaryExpertise {
            get {
                return this.militaryExpertiseField;
            }
            set {
                this.militaryExpertiseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MilitaryHonors")]
        public string[] MilitaryHonors {
            get {
                return this.militaryHonorsField;
            }
            set {
                this.militaryHonorsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisciplinaryAction")]
        public string[] DisciplinaryAction {
            get {
                return this.disciplinaryActionField;
            }
            set {
                this.disciplinaryActionField = value;
            }
        }

        /// <remarks/>
        public string DischargeStatus {
            get {
                return this.dischargeStatusField;
            }
            set {
                this.dischargeStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference {
            get {
                return this.attachmentReferenceField;
            }
            set {
                this.attachmentReferenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public NoteType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("Licenses", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class LicensesType {

        private IdentifierType2 licensesIDField;

        private LicenseType[] licenseField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <remarks/>
        public IdentifierType2 LicensesID {
            get {
                return this.licensesIDField;
            }
            set {
                this.licensesIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("License")]
        public LicenseType[] License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("License", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class LicenseType {

        private IdentifierType2 licenseIDField;

        private LicenseTypeCodeType licenseTypeCodeField;

        private StatusCodeType licenseStatusCodeField;

        private TextType1 licenseNameField;

        private FreeFormDateType firstIssuedDateField;

        private FreeFormPeriodType freeFormPeriodField;

        private IssuingAuthorityType issuingAuthorityField;

        private ViolationPointsType violationPointsField;

        private LicenseRestrictionCodeType[] licenseRestrictionCodeField;

        private LicenseEndorsementCodeType[] licenseEndorsementCodeField;

        private DescriptionType[] descriptionField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <remarks/>
        public IdentifierType2 LicenseID {
            get {
                return this.licenseIDField;
            }
            set {
                this.licenseIDField = value;
            }
        }

        /// <remarks/>
        public LicenseTypeCodeType LicenseTypeCode {
            get {
                return this.licenseTypeCodeField;
            }
            set {
                this.licenseTypeCodeField = value;
            }
        }

        /// <remarks/>
        public StatusCodeType LicenseStatusCode {
            get {
                return this.licenseStatusCodeField;
            }
            set {
                this.licenseStatusCodeField = value;
            }
        }

        /// <remarks/>
        public TextType1 LicenseName {
            get {
                return this.licenseNameField;
            }
            set {
                this.licenseNameField = value;
            }
        }

        /// <remarks/>
        public FreeFormDateType FirstIssuedDate {
            get {
                return this.firstIssuedDateField;
            }
            set {
                this.firstIssuedDateField = value;
            }
        }

        /// <remarks/>
        public FreeFormPeriodType FreeFormPeriod {
            get {
                return this.freeFormPeriodField;
            }
            set {
                this.freeFormPeriodField = value;
            }
        }

        /// <remarks/>
        public IssuingAuthorityType IssuingAuthority {
            get {
                return this.issuingAuthorityField;
            }
            set {
                this.issuingAuthorityField = value;
            }
        }

        /// <remarks/>
        public ViolationPointsType ViolationPoints {
            get {
                return this.violationPointsField;
            }
            set {
                this.violationPointsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LicenseRestrictionCode")]
        public LicenseRestrictionCodeType[] LicenseRestrictionCode {
            get {
                return this.licenseRestrictionCodeField;
            }
            set {
                this.licenseRestrictionCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LicenseEndorsementCode")]
        public LicenseEndorsementCodeType[] LicenseEndorsementCode {
            get {
                return this.licenseEndorsementCodeField;
            }
            set {
                this.licenseEndorsementCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description", Namespace="http://www.openapplications.org/oagis/9")]
        public DescriptionType[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference {
            get {
                return this.attachmentReferenceField;
            }
            set {
                this.attachmentReferenceField = value;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("IssuingAuthority", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class IssuingAuthorityType {

        private IdentifierType2 idField;

        private NameType1 nameField;

        private LocationSummaryType locationSummaryField;

        /// <remarks/>
        public IdentifierType2 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public NameType1 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public LocationSummaryType LocationSummary {
            get {
                return this.locationSummaryField;
            }
            set {
                this.locationSummaryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("LocationSummary", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public partial class LocationSummaryType {

        private NameType1 cityNameField;

        private CountrySubDivisionCodeType[] countrySubDivisionCodeField;

        private CountryCodeType countryCodeField;

        private CodeType1 postalCodeField;

        private UserAreaType userAreaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public NameType1 CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountrySubDivisionCode", Namespace="http://www.openapplications.org/oagis/9")]
        public CountrySubDivisionCodeType[] CountrySubDivisionCode {
            get {
                return this.countrySubDivisionCodeField;
            }
            set {
                this.countrySubDivisionCodeField = value;
            }
        }

        /// <remarks/>
        public CountryCodeType CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public CodeType1 PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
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
