namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// A specific instance of a document that authorized a Person to work
    /// in a country.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("WorkEligibilityDocument", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class WorkEligibilityDocumentType
    {

        private IdentifierType2 idField;

        private NameType1 nameField;

        private CodeType1 documentTypeCodeField;

        private IssuingAuthorityType issuingAuthorityField;

        private FreeFormPeriodType freeFormPeriodField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <summary>
        /// The Public ID of the document.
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
        /// The common name of the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.openapplications.org/oagis/9")]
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

        /// <summary>
        /// Kind of the document.
        /// Example: In EU Countries: "Passport", "Residence Permit", "Driver's License", "Work Permit",
        /// "Identity Card" or "National Identity Card"
        /// In US: "EAD (Employment Authorization Document), which includes information about a Person’s
        /// work authorization and second, the Form I-94 (Arrival-Departure Record) or I-94A."
        /// </summary>
        public CodeType1 DocumentTypeCode
        {
            get
            {
                return this.documentTypeCodeField;
            }
            set
            {
                this.documentTypeCodeField = value;
            }
        }

        /// <summary>
        /// Authority that issued the document.
        /// </summary>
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

        /// <summary>
        /// Period over which document is valid.
        /// </summary>
        public FreeFormPeriodType FreeFormPeriod
        {
            get
            {
                return this.freeFormPeriodField;
            }
            set
            {
                this.freeFormPeriodField = value;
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
        /// Document Not Valid Before This Date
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
        /// Document Not Valid After This Date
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
