namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// Role that Member of one Organization may have with another affiliated organization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("OrganizationAffiliationRole", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class OrganizationAffiliationRoleType
    {

        private TextType1 roleNameField;

        private string[] productField;

        private NoteType[] commentField;

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

        /// <summary>
        /// Name of role that may be held.
        /// </summary>
        public TextType1 RoleName
        {
            get
            {
                return this.roleNameField;
            }
            set
            {
                this.roleNameField = value;
            }
        }

        /// <summary>
        /// Specific benefit plans, HR Organizations, Services, Agreements, or other products
        /// covered by the role in the enclosing OrganizationAffiliationRole element.
        /// Example: Union membership, Work Force Management
        /// Contract
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Product")]
        public string[] Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
            }
        }

        /// <summary>
        /// Comments relevant to the role played.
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

        /// <summary>
        /// Date Role began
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
        /// Date Role ended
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
