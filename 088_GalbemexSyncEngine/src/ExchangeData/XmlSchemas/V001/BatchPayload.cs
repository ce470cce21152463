namespace Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galbemex.com/OnDemand/message/batch/")]
    public partial class BatchPayload {
        
        private string payloadMessageTypeField;
        
        private long batchTotalIndexField;
        
        private long? batchBeginIndexField;
        
        private long? batchEndIndexField;

        /// <remarks/>
        public string PayloadMessageType {
            get {
                return this.payloadMessageTypeField;
            }
            set {
                this.payloadMessageTypeField = value;
            }
        }
        
        /// <remarks/>
        public long BatchTotalIndex {
            get {
                return this.batchTotalIndexField;
            }
            set {
                this.batchTotalIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? BatchBeginIndex {
            get {
                return this.batchBeginIndexField;
            }
            set {
                this.batchBeginIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? BatchEndIndex {
            get {
                return this.batchEndIndexField;
            }
            set {
                this.batchEndIndexField = value;
            }
        }
    }
}
