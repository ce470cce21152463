namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("DegreeMajor", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class DegreeSpecializationType
    {
        private IdentifierType2 programIDField;

        private TextType1 programNameField;

        private string[] programConcentrationField;

        /// <remarks/>
        public IdentifierType2 ProgramID
        {
            set
            {
                this.programIDField = value;
            }
            get
            {
                return this.programIDField;
            }
        }

        /// <remarks/>
        public TextType1 ProgramName
        {
            set
            {
                this.programNameField = value;
            }
            get
            {
                return this.programNameField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProgramConcentration")]
        public string[] ProgramConcentration
        {
            set
            {
                this.programConcentrationField = value;
            }
            get
            {
                return this.programConcentrationField;
            }
        }
    }
}
