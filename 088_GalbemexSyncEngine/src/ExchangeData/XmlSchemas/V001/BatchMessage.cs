namespace Galbemex.SyncEngine.ExchangeData.XmlSchemas.V001 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/message/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/message/", IsNullable=false)]
    public partial class BatchMessage {
        
        private SingleMessage[] singleMessageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SingleMessage")]
        public SingleMessage[] SingleMessage {
            get {
                return this.singleMessageField;
            }
            set {
                this.singleMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galbemex.com/OnDemand/message/")]
    public partial class SingleMessage {
        
        private string publicIdField;
        
        private long synchronizedVersionField;
        
        private bool synchronizedVersionFieldSpecified;
        
        private bool deletedField;
        
        private bool deletedFieldSpecified;
        
        private string correlationIdField;
        
        private string payloadMessageTypeField;
        
        private Any payloadField;
        
        private Acknowledge acknowledgeField;
        
        private long recordVersionField;
        
        private bool recordVersionFieldSpecified;

        /// <remarks/>
        public string PublicId {
            get {
                return this.publicIdField;
            }
            set {
                this.publicIdField = value;
            }
        }
        
        /// <remarks/>
        public long SynchronizedVersion {
            get {
                return this.synchronizedVersionField;
            }
            set {
                this.synchronizedVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SynchronizedVersionSpecified {
            get {
                return this.synchronizedVersionFieldSpecified;
            }
            set {
                this.synchronizedVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeletedSpecified {
            get {
                return this.deletedFieldSpecified;
            }
            set {
                this.deletedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CorrelationId {
            get {
                return this.correlationIdField;
            }
            set {
                this.correlationIdField = value;
            }
        }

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
        public Any Payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
            }
        }
        
        /// <remarks/>
        public Acknowledge Acknowledge {
            get {
                return this.acknowledgeField;
            }
            set {
                this.acknowledgeField = value;
            }
        }
        
        /// <remarks/>
        public long RecordVersion {
            get {
                return this.recordVersionField;
            }
            set {
                this.recordVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecordVersionSpecified {
            get {
                return this.recordVersionFieldSpecified;
            }
            set {
                this.recordVersionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galbemex.com/OnDemand/message/")]
    public partial class Any {
        
        private System.Xml.XmlElement any1Field;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any1 {
            get {
                return this.any1Field;
            }
            set {
                this.any1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.galbemex.com/OnDemand/message/")]
    public partial class Acknowledge {
        
        private string codeField;
        
        private string descriptionField;

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
