namespace Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/message/batch/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/message/batch/", IsNullable=false)]
    public partial class BatchMessageDetails {
        
        private string batchIdField;
        
        private BatchPayload[] batchPayloadField;

        /// <remarks/>
        public string BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BatchPayload")]
        public BatchPayload[] BatchPayload {
            get {
                return this.batchPayloadField;
            }
            set {
                this.batchPayloadField = value;
            }
        }
    }
}
