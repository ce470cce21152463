namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// HR Person that is defined over a period of time.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("DependentPerson", Namespace = "http://www.hr-xml.org/3", IsNullable = false)]
    public class EffectiveDatedPersonBaseType : PersonBaseType
    {

        private UserAreaType userAreaField;

        private string validFromField;

        private string validToField;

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
        /// Date Person became relevant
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
        /// Date Person not relevant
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
