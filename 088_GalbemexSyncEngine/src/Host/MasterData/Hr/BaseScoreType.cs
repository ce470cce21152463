namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("InterestLevel", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    [XmlIncludeAttribute(typeof(ScoreType))]
    public class BaseScoreType
    {
        private ScoreNumericType[] scoreNumericField;

        private ScoreTextType[] scoreTextField;

        private UserAreaType userAreaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScoreNumeric")]
        public ScoreNumericType[] ScoreNumeric
        {
            set
            {
                this.scoreNumericField = value;
            }
            get
            {
                return this.scoreNumericField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScoreText")]
        public ScoreTextType[] ScoreText
        {
            set
            {
                this.scoreTextField = value;
            }
            get
            {
                return this.scoreTextField;
            }
        }

        /// <remarks/>
        public UserAreaType UserArea
        {
            set
            {
                this.userAreaField = value;
            }
            get
            {
                return this.userAreaField;
            }
        }
    }
}
