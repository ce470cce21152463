namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("GraduatingDegreeCode", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class GraduatingDegreeCodeType
    {
        private string listIDField;

        private string listAgencyIDField;

        private string listAgencyNameField;

        private string listNameField;

        private string listVersionIDField;

        private string nameField;

        private string languageIDField;

        private string listURIField;

        private string listSchemeURIField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string listID
        {
            set
            {
                this.listIDField = value;
            }
            get
            {
                return this.listIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string listAgencyID
        {
            set
            {
                this.listAgencyIDField = value;
            }
            get
            {
                return this.listAgencyIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string listAgencyName
        {
            set
            {
                this.listAgencyNameField = value;
            }
            get
            {
                return this.listAgencyNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string listName
        {
            set
            {
                this.listNameField = value;
            }
            get
            {
                return this.listNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string listVersionID
        {
            set
            {
                this.listVersionIDField = value;
            }
            get
            {
                return this.listVersionIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            set
            {
                this.nameField = value;
            }
            get
            {
                return this.nameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string languageID
        {
            set
            {
                this.languageIDField = value;
            }
            get
            {
                return this.languageIDField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string listURI
        {
            set
            {
                this.listURIField = value;
            }
            get
            {
                return this.listURIField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string listSchemeURI
        {
            set
            {
                this.listSchemeURIField = value;
            }
            get
            {
                return this.listSchemeURIField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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
