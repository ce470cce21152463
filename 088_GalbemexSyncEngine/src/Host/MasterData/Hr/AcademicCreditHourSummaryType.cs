namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("AcademicCreditHourSummary", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class AcademicCreditHourSummaryType
    {
        private bool cumulativeSummaryIndicatorField;

        private bool cumulativeSummaryIndicatorFieldSpecified;

        private CodeType1 academicCreditTypeCodeField;

        private decimal includedAcademicCreditHoursField;

        private bool includedAcademicCreditHoursFieldSpecified;

        private decimal attemptedAcademicCreditHoursField;

        private bool attemptedAcademicCreditHoursFieldSpecified;

        private decimal earnedAcademicCreditHoursField;

        private bool earnedAcademicCreditHoursFieldSpecified;

        private ScoreType educationScoreField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <remarks/>
        public bool CumulativeSummaryIndicator
        {
            set
            {
                this.cumulativeSummaryIndicatorField = value;
            }
            get
            {
                return this.cumulativeSummaryIndicatorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumulativeSummaryIndicatorSpecified
        {
            set
            {
                this.cumulativeSummaryIndicatorFieldSpecified = value;
            }
            get
            {
                return this.cumulativeSummaryIndicatorFieldSpecified;
            }
        }

        /// <remarks/>
        public CodeType1 AcademicCreditTypeCode
        {
            set
            {
                this.academicCreditTypeCodeField = value;
            }
            get
            {
                return this.academicCreditTypeCodeField;
            }
        }

        /// <remarks/>
        public decimal IncludedAcademicCreditHours
        {
            set
            {
                this.includedAcademicCreditHoursField = value;
            }
            get
            {
                return this.includedAcademicCreditHoursField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludedAcademicCreditHoursSpecified
        {
            set
            {
                this.includedAcademicCreditHoursFieldSpecified = value;
            }
            get
            {
                return this.includedAcademicCreditHoursFieldSpecified;
            }
        }

        /// <remarks/>
        public decimal AttemptedAcademicCreditHours
        {
            set
            {
                this.attemptedAcademicCreditHoursField = value;
            }
            get
            {
                return this.attemptedAcademicCreditHoursField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttemptedAcademicCreditHoursSpecified
        {
            set
            {
                this.attemptedAcademicCreditHoursFieldSpecified = value;
            }
            get
            {
                return this.attemptedAcademicCreditHoursFieldSpecified;
            }
        }

        /// <remarks/>
        public decimal EarnedAcademicCreditHours
        {
            set
            {
                this.earnedAcademicCreditHoursField = value;
            }
            get
            {
                return this.earnedAcademicCreditHoursField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EarnedAcademicCreditHoursSpecified
        {
            set
            {
                this.earnedAcademicCreditHoursFieldSpecified = value;
            }
            get
            {
                return this.earnedAcademicCreditHoursFieldSpecified;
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
        public UserAreaType UserArea
        {
            set
            {
                this.userAreaField = value;
            }
            get
            {
                return this.userAreaField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom
        {
            set
            {
                this.validFromField = value;
            }
            get
            {
                return this.validFromField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo
        {
            set
            {
                this.validToField = value;
            }
            get
            {
                return this.validToField;
            }
        }
    }
}
