namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// Conveys the Status of a Verification Step performed on a Person
    /// Fields required for the I-9 Work Eligibility Form:
    /// 
    /// -- Authorized Representative Signature and Print Name
    /// -- Authorized Representative Title
    /// -- Employee Signature and Print Name
    /// -- Signature Date
    /// -- Candidate's Signature Date
    /// -- Comments
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("Verification", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class VerificationType
    {

        private CodeType1 statusCodeField;

        private IdentifierType2 personIDField;

        private PersonNameType personNameField;

        private PositionTitleType positionTitleField;

        private string signatureDateField;

        private string candidateSignatureDateField;

        private NoteType[] commentField;

        private UserAreaType userAreaField;

        /// <summary>
        /// Conveys the Status of a verification:
        /// Accepted
        /// Rejected
        /// etc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.openapplications.org/oagis/9")]
        public CodeType1 StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }

        /// <summary>
        /// The Public ID of a Person who performed a verification of another Person.
        /// </summary>
        public IdentifierType2 PersonID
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

        /// <summary>
        /// The name of the Person who performed the verification.
        /// </summary>
        public PersonNameType PersonName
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

        /// <summary>
        /// The title of a person, derived from their position.
        /// </summary>
        public PositionTitleType PositionTitle
        {
            get
            {
                return this.positionTitleField;
            }
            set
            {
                this.positionTitleField = value;
            }
        }

        /// <summary>
        /// The Date the verifier completed (signed) the verification.
        /// </summary>
        public string SignatureDate
        {
            get
            {
                return this.signatureDateField;
            }
            set
            {
                this.signatureDateField = value;
            }
        }

        /// <summary>
        /// The date the candidate being examined completed (signed) the verification.
        /// </summary>
        public string CandidateSignatureDate
        {
            get
            {
                return this.candidateSignatureDateField;
            }
            set
            {
                this.candidateSignatureDateField = value;
            }
        }

        /// <summary>
        /// Comments relevant to the Verification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public NoteType[] Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        /// <summary>
        /// A container for application-defined data in the scope of HR roles.
        /// </summary>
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
    }
}
