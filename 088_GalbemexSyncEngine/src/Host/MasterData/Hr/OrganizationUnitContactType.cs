namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("OrganizationUnitContact", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class OrganizationUnitContactType
    {
        private TextType1 contactNameField;

        private TextType1 roleNameField;

        private CommunicationABIEType[] communicationField;

        /// <remarks/>
        public TextType1 ContactName
        {
            set
            {
                this.contactNameField = value;
            }
            get
            {
                return this.contactNameField;
            }
        }

        /// <remarks/>
        public TextType1 RoleName
        {
            set
            {
                this.roleNameField = value;
            }
            get
            {
                return this.roleNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Communication")]
        public CommunicationABIEType[] Communication
        {
            set
            {
                this.communicationField = value;
            }
            get
            {
                return this.communicationField;
            }
        }
    }
}
