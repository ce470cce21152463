namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("ScoreText", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ScoreTextType
    {
        private string scoreTextCodeField;

        private string minimumScoreTextField;

        private string maximumScoreTextField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scoreTextCode
        {
            set
            {
                this.scoreTextCodeField = value;
            }
            get
            {
                return this.scoreTextCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string minimumScoreText
        {
            set
            {
                this.minimumScoreTextField = value;
            }
            get
            {
                return this.minimumScoreTextField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maximumScoreText
        {
            set
            {
                this.maximumScoreTextField = value;
            }
            get
            {
                return this.maximumScoreTextField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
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
