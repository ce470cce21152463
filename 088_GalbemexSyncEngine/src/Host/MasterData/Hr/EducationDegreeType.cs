namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("EducationDegree", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class EducationDegreeType
    {
        private IdentifierType2 degreeIDField;

        private TextType1[] degreeNameField;

        private CodeType1[] degreeTypeCodeField;

        private FreeFormDateType degreeDateField;

        private DegreeSpecializationType[] degreeMajorField;

        private DegreeSpecializationType[] degreeMinorField;

        private ClassRankType classRankField;

        private TextType1[] academicHonorsField;

        private bool jointDegreeIndicatorField;

        private bool jointDegreeIndicatorFieldSpecified;

        private bool examPassedIndicatorField;

        private bool examPassedIndicatorFieldSpecified;

        private GraduatingDegreeCodeType graduatingDegreeCodeField;

        private ReferenceLocationType referenceLocationField;

        private NoteType[] commentField;

        private UserAreaType userAreaField;

        /// <remarks/>
        public IdentifierType2 DegreeID
        {
            set
            {
                this.degreeIDField = value;
            }
            get
            {
                return this.degreeIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DegreeName")]
        public TextType1[] DegreeName
        {
            set
            {
                this.degreeNameField = value;
            }
            get
            {
                return this.degreeNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DegreeTypeCode")]
        public CodeType1[] DegreeTypeCode
        {
            set
            {
                this.degreeTypeCodeField = value;
            }
            get
            {
                return this.degreeTypeCodeField;
            }
        }

        /// <remarks/>
        public FreeFormDateType DegreeDate
        {
            set
            {
                this.degreeDateField = value;
            }
            get
            {
                return this.degreeDateField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DegreeMajor")]
        public DegreeSpecializationType[] DegreeMajor
        {
            set
            {
                this.degreeMajorField = value;
            }
            get
            {
                return this.degreeMajorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DegreeMinor")]
        public DegreeSpecializationType[] DegreeMinor
        {
            set
            {
                this.degreeMinorField = value;
            }
            get
            {
                return this.degreeMinorField;
            }
        }

        /// <remarks/>
        public ClassRankType ClassRank
        {
            set
            {
                this.classRankField = value;
            }
            get
            {
                return this.classRankField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AcademicHonors")]
        public TextType1[] AcademicHonors
        {
            set
            {
                this.academicHonorsField = value;
            }
            get
            {
                return this.academicHonorsField;
            }
        }

        /// <remarks/>
        public bool JointDegreeIndicator
        {
            set
            {
                this.jointDegreeIndicatorField = value;
            }
            get
            {
                return this.jointDegreeIndicatorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JointDegreeIndicatorSpecified
        {
            set
            {
                this.jointDegreeIndicatorFieldSpecified = value;
            }
            get
            {
                return this.jointDegreeIndicatorFieldSpecified;
            }
        }

        /// <remarks/>
        public bool ExamPassedIndicator
        {
            set
            {
                this.examPassedIndicatorField = value;
            }
            get
            {
                return this.examPassedIndicatorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExamPassedIndicatorSpecified
        {
            set
            {
                this.examPassedIndicatorFieldSpecified = value;
            }
            get
            {
                return this.examPassedIndicatorFieldSpecified;
            }
        }

        /// <remarks/>
        public GraduatingDegreeCodeType GraduatingDegreeCode
        {
            set
            {
                this.graduatingDegreeCodeField = value;
            }
            get
            {
                return this.graduatingDegreeCodeField;
            }
        }

        /// <remarks/>
        public ReferenceLocationType ReferenceLocation
        {
            set
            {
                this.referenceLocationField = value;
            }
            get
            {
                return this.referenceLocationField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public NoteType[] Comment
        {
            set
            {
                this.commentField = value;
            }
            get
            {
                return this.commentField;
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
    }
}
