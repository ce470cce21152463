namespace Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/message/batch/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/message/batch/", IsNullable=false)]
    public partial class BatchResult {
        
        private string batchIdField;
        
        private bool successField;
        
        private System.DateTime resultSentField;
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        private BatchResultSnapshotInfo[] snapshotInfoField;

        /// <remarks/>
        public string batchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime resultSent {
            get {
                return this.resultSentField;
            }
            set {
                this.resultSentField = value;
            }
        }
        
        /// <remarks/>
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snapshotInfo")]
        public BatchResultSnapshotInfo[] snapshotInfo {
            get {
                return this.snapshotInfoField;
            }
            set {
                this.snapshotInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/message/batch/")]
    public partial class BatchResultSnapshotInfo {
        
        private string masterDataTypeNameField;

        private long snapshotIdField;
        
        /// <remarks/>
        public string masterDataTypeName {
            get {
                return this.masterDataTypeNameField;
            }
            set {
                this.masterDataTypeNameField = value;
            }
        }

        /// <remarks/>
        public long snapshotId {
            get {
                return this.snapshotIdField;
            }
            set {
                this.snapshotIdField = value;
            }
        }
    }
}
