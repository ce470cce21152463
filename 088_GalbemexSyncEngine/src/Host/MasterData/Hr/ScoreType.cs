namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("AttendanceRating", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ScoreType : BaseScoreType
    {
        private string validFromField;

        private string validToField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom
        {
            set
            {
                this.validFromField = value;
            }
            get
            {
                return this.validFromField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo
        {
            set
            {
                this.validToField = value;
            }
            get
            {
                return this.validToField;
            }
        }
    }
}
