namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// Codes that qualify one Person as being able to work in the specified country during
    /// the interval defined by the two dates in ValidFrom and ValidTo attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("WorkEligibility", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class WorkEligibilityType
    {

        private IdentifierType2 idField;

        private IdentifierType2 governmentFormIDField;

        private WorkEligibilityDocumentType[] workEligibilityDocumentField;

        private VerificationType verificationField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <summary>
        /// The Public ID of the Work Authorization.
        /// </summary>
        public IdentifierType2 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <summary>
        /// The form approved by a government body (Visa, Permanent Residency or Citizenship)
        /// that must be followed for Work Authorization in a country.
        /// </summary>
        public IdentifierType2 GovernmentFormID
        {
            get
            {
                return this.governmentFormIDField;
            }
            set
            {
                this.governmentFormIDField = value;
            }
        }

        /// <summary>
        /// Identifying information for a document issued by the government something that
        /// is required for Work Authorization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WorkEligibilityDocument")]
        public WorkEligibilityDocumentType[] WorkEligibilityDocument
        {
            get
            {
                return this.workEligibilityDocumentField;
            }
            set
            {
                this.workEligibilityDocumentField = value;
            }
        }

        /// <summary>
        /// Information about the entity who certified that a Person had authority to work
        /// in a country, and when authority was granted.
        /// </summary>
        public VerificationType Verification
        {
            get
            {
                return this.verificationField;
            }
            set
            {
                this.verificationField = value;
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

        /// <summary>
        /// Authorization is not valid before this date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <summary>
        /// Authorization is not valid after this date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
}
