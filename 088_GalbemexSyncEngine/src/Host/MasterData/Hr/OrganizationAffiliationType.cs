namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// The association between one Party and another in terms of HR Management roles.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("OrganizationAffiliation", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class OrganizationAffiliationType
    {

        private IdentifierType2 organizationIDField;

        private OrganizationNameType organizationNameField;

        private string affiliatedOrganizationTypeCodeField;

        private FreeFormPeriodType freeFormPeriodField;

        private IdentifierType2 memberIDField;

        private OrganizationAffiliationRoleType[] organizationAffiliationRoleField;

        private DescriptionType[] descriptionField;

        private AttachmentReferenceType[] attachmentReferenceField;

        private string validFromField;

        private string validToField;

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
        /// CommitteeType- external organization that is represented in a committee with current Organization.<br />
        /// UnionType- external organization (usually a union) that represents the employees Organization.<br />
        /// WorkforceManagementType- a Workforce Management organization associated with an another organization.
        /// </summary>
        public string AffiliatedOrganizationTypeCode
        {
            get
            {
                return this.affiliatedOrganizationTypeCodeField;
            }
            set
            {
                this.affiliatedOrganizationTypeCodeField = value;
            }
        }

        /// <summary>
        /// Period for the organization affiliation.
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
        /// The Public ID of a person who is a member of an external organization.
        /// </summary>
        public IdentifierType2 MemberID
        {
            get
            {
                return this.memberIDField;
            }
            set
            {
                this.memberIDField = value;
            }
        }

        /// <summary>
        /// Member of organization holds the specified role with affiliated organization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrganizationAffiliationRole")]
        public OrganizationAffiliationRoleType[] OrganizationAffiliationRole
        {
            get
            {
                return this.organizationAffiliationRoleField;
            }
            set
            {
                this.organizationAffiliationRoleField = value;
            }
        }

        /// <summary>
        /// A thorough description
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Description", Namespace = "http://www.openapplications.org/oagis/9")]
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

        /// <summary>
        /// Specifically for agreement pdf.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentReference")]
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

        /// <summary>
        /// Date Association began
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
        /// Date Association ended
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
