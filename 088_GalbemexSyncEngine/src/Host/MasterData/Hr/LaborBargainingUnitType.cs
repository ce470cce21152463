namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    /// <summary>
    /// An association that covers labor constraints and regulations 
    /// specific to a grouping of positions or people within a company.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("LaborBargainingUnit", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class LaborBargainingUnitType
    {

        private OrganizationNameType organizationNameField;

        private IdentifierType2 organizationIDField;

        private IdentifierType2 agreementIDField;

        private TextType1 agreementNameField;

        private FreeFormPeriodType freeFormPeriodField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <summary>
        /// An Organization's name for various purposes in the HR domain.
        /// </summary>
        public OrganizationNameType OrganizationName
        {
            get
            {
                return this.organizationNameField;
            }
            set
            {
                this.organizationNameField = value;
            }
        }

        /// <summary>
        /// The Public ID of an organization used in HR domain contexts.
        /// </summary>
        public IdentifierType2 OrganizationID
        {
            get
            {
                return this.organizationIDField;
            }
            set
            {
                this.organizationIDField = value;
            }
        }

        /// <summary>
        /// An identification of the labor contract of an employed worker.
        /// </summary>
        public IdentifierType2 AgreementID
        {
            get
            {
                return this.agreementIDField;
            }
            set
            {
                this.agreementIDField = value;
            }
        }

        /// <summary>
        /// Name of agreement.
        /// </summary>
        public TextType1 AgreementName
        {
            get
            {
                return this.agreementNameField;
            }
            set
            {
                this.agreementNameField = value;
            }
        }

        /// <summary>
        /// The period covered by the agreement.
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
