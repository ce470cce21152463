namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("AttendancePeriod", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class FreeFormPeriodType
    {
        private FreeFormDateType startDateField;

        private FreeFormDateType endDateField;

        private DescriptionType descriptionField;

        /// <remarks/>
        public FreeFormDateType StartDate
        {
            set
            {
                this.startDateField = value;
            }
            get
            {
                return this.startDateField;
            }
        }

        /// <remarks/>
        public FreeFormDateType EndDate
        {
            set
            {
                this.endDateField = value;
            }
            get
            {
                return this.endDateField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.openapplications.org/oagis/9")]
        public DescriptionType Description
        {
            set
            {
                this.descriptionField = value;
            }
            get
            {
                return this.descriptionField;
            }
        }
    }
}
