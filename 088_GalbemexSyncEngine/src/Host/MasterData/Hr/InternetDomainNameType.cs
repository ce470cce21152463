namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("InternetDomainName", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class InternetDomainNameType
    {
        private bool primaryIndicatorField;

        private bool primaryIndicatorFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primaryIndicator
        {
            set
            {
                this.primaryIndicatorField = value;
            }
            get
            {
                return this.primaryIndicatorField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryIndicatorSpecified
        {
            set
            {
                this.primaryIndicatorFieldSpecified = value;
            }
            get
            {
                return this.primaryIndicatorFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value
        {
            set
            {
                this.valueField = value;
            }
            get
            {
                return this.valueField;
            }
        }
    }
}
