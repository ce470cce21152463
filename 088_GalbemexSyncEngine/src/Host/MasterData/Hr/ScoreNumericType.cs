namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("ScoreNumeric", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ScoreNumericType
    {
        private string scoreNumericCodeField;

        private decimal intervalField;

        private bool intervalFieldSpecified;

        private decimal minimumScoreNumericField;

        private bool minimumScoreNumericFieldSpecified;

        private decimal maximumScoreNumericField;

        private bool maximumScoreNumericFieldSpecified;

        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scoreNumericCode
        {
            set
            {
                this.scoreNumericCodeField = value;
            }
            get
            {
                return this.scoreNumericCodeField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal interval
        {
            set
            {
                this.intervalField = value;
            }
            get
            {
                return this.intervalField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalSpecified
        {
            set
            {
                this.intervalFieldSpecified = value;
            }
            get
            {
                return this.intervalFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal minimumScoreNumeric
        {
            set
            {
                this.minimumScoreNumericField = value;
            }
            get
            {
                return this.minimumScoreNumericField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumScoreNumericSpecified
        {
            set
            {
                this.minimumScoreNumericFieldSpecified = value;
            }
            get
            {
                return this.minimumScoreNumericFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal maximumScoreNumeric
        {
            set
            {
                this.maximumScoreNumericField = value;
            }
            get
            {
                return this.maximumScoreNumericField;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumScoreNumericSpecified
        {
            set
            {
                this.maximumScoreNumericFieldSpecified = value;
            }
            get
            {
                return this.maximumScoreNumericFieldSpecified;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
