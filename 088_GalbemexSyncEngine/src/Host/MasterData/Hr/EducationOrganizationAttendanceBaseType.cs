namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlIncludeAttribute(typeof(EducationOrganizationAttendanceType))]
    public class EducationOrganizationAttendanceBaseType
    {
        private IdentifierType2[] educationOrganizationIDField;

        private OrganizationNameType organizationNameField;

        private OrganizationContactType[] organizationContactField;

        private InternetDomainNameType[] internetDomainNameField;

        private TextType1[] organizationUnitNameField;

        private OrganizationUnitContactType[] organizationUnitContactField;

        private TextType1[] programNameField;

        private CodeType1[] educationLevelCodeField;

        private ISCEDInstitutionCodeEnumType iSCEDEducationLevelCodeField;

        private bool iSCEDEducationLevelCodeFieldSpecified;

        private AttendanceStatusCodeEnumType attendanceStatusCodeField;

        private bool attendanceStatusCodeFieldSpecified;

        private EffectiveDatedIndicatorType goodStandingIndicatorField;

        private EffectiveDatedIndicatorType goodStudentIndicatorField;

        private AcademicCreditHourSummaryType[] academicCreditHourSummaryField;

        private TextType1[] honorsProgramNameField;

        private FreeFormPeriodType[] attendancePeriodField;

        private ScoreType educationScoreField;

        private EducationDegreeType[] educationDegreeField;

        private AttachmentReferenceType[] attachmentReferenceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EducationOrganizationID")]
        public IdentifierType2[] EducationOrganizationID
        {
            set
            {
                this.educationOrganizationIDField = value;
            }
            get
            {
                return this.educationOrganizationIDField;
            }
        }

        /// <remarks/>
        public OrganizationNameType OrganizationName
        {
            set
            {
                this.organizationNameField = value;
            }
            get
            {
                return this.organizationNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationContact")]
        public OrganizationContactType[] OrganizationContact
        {
            set
            {
                this.organizationContactField = value;
            }
            get
            {
                return this.organizationContactField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternetDomainName")]
        public InternetDomainNameType[] InternetDomainName
        {
            set
            {
                this.internetDomainNameField = value;
            }
            get
            {
                return this.internetDomainNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationUnitName")]
        public TextType1[] OrganizationUnitName
        {
            set
            {
                this.organizationUnitNameField = value;
            }
            get
            {
                return this.organizationUnitNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationUnitContact")]
        public OrganizationUnitContactType[] OrganizationUnitContact
        {
            set
            {
                this.organizationUnitContactField = value;
            }
            get
            {
                return this.organizationUnitContactField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProgramName")]
        public TextType1[] ProgramName
        {
            set
            {
                this.programNameField = value;
            }
            get
            {
                return this.programNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EducationLevelCode")]
        public CodeType1[] EducationLevelCode
        {
            set
            {
                this.educationLevelCodeField = value;
            }
            get
            {
                return this.educationLevelCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ISCEDInstitutionCodeEnumType ISCEDEducationLevelCode
        {
            set
            {
                this.iSCEDEducationLevelCodeField = value;
            }
            get
            {
                return this.iSCEDEducationLevelCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISCEDEducationLevelCodeSpecified
        {
            set
            {
                this.iSCEDEducationLevelCodeFieldSpecified = value;
            }
            get
            {
                return this.iSCEDEducationLevelCodeFieldSpecified;
            }
        }

        /// <remarks/>
        public AttendanceStatusCodeEnumType AttendanceStatusCode
        {
            set
            {
                this.attendanceStatusCodeField = value;
            }
            get
            {
                return this.attendanceStatusCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendanceStatusCodeSpecified
        {
            set
            {
                this.attendanceStatusCodeFieldSpecified = value;
            }
            get
            {
                return this.attendanceStatusCodeFieldSpecified;
            }
        }

        /// <remarks/>
        public EffectiveDatedIndicatorType GoodStandingIndicator
        {
            set
            {
                this.goodStandingIndicatorField = value;
            }
            get
            {
                return this.goodStandingIndicatorField;
            }
        }

        /// <remarks/>
        public EffectiveDatedIndicatorType GoodStudentIndicator
        {
            set
            {
                this.goodStudentIndicatorField = value;
            }
            get
            {
                return this.goodStudentIndicatorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AcademicCreditHourSummary")]
        public AcademicCreditHourSummaryType[] AcademicCreditHourSummary
        {
            set
            {
                this.academicCreditHourSummaryField = value;
            }
            get
            {
                return this.academicCreditHourSummaryField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HonorsProgramName")]
        public TextType1[] HonorsProgramName
        {
            set
            {
                this.honorsProgramNameField = value;
            }
            get
            {
                return this.honorsProgramNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttendancePeriod")]
        public FreeFormPeriodType[] AttendancePeriod
        {
            set
            {
                this.attendancePeriodField = value;
            }
            get
            {
                return this.attendancePeriodField;
            }
        }

        /// <remarks/>
        public ScoreType EducationScore
        {
            set
            {
                this.educationScoreField = value;
            }
            get
            {
                return this.educationScoreField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EducationDegree")]
        public EducationDegreeType[] EducationDegree
        {
            set
            {
                this.educationDegreeField = value;
            }
            get
            {
                return this.educationDegreeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
        public AttachmentReferenceType[] AttachmentReference
        {
            set
            {
                this.attachmentReferenceField = value;
            }
            get
            {
                return this.attachmentReferenceField;
            }
        }
    }
}
