namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("ClassRank", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ClassRankType
    {
        private decimal classSizeField;

        private bool classSizeFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal classSize
        {
            set
            {
                this.classSizeField = value;
            }
            get
            {
                return this.classSizeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool classSizeSpecified
        {
            set
            {
                this.classSizeFieldSpecified = value;
            }
            get
            {
                return this.classSizeFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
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
