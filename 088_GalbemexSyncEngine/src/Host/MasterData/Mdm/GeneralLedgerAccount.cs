namespace Galbemex.SyncEngine.Host.MasterData.Mdm {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/GeneralLedgerAccount_001")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/GeneralLedgerAccount_001", IsNullable=false)]
    public class GeneralLedgerAccount {
        
        private string numberField;
        
        private string nameField;
        
        private System.Nullable<bool> suspendedField;
        
        private bool suspendedFieldSpecified;
        
        private System.Nullable<System.DateTime> validFromField;
        
        private bool validFromFieldSpecified;
        
        private System.Nullable<System.DateTime> validToField;
        
        private bool validToFieldSpecified;
        
        private string taxCodeIdField;
        
        private bool taxCodeLockedField;
        
        private bool taxCodeLockedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> suspended {
            get {
                return this.suspendedField;
            }
            set {
                this.suspendedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suspendedSpecified {
            get {
                return this.suspendedFieldSpecified;
            }
            set {
                this.suspendedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFromSpecified {
            get {
                return this.validFromFieldSpecified;
            }
            set {
                this.validFromFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToSpecified {
            get {
                return this.validToFieldSpecified;
            }
            set {
                this.validToFieldSpecified = value;
            }
        }

        public string taxCodeId {
            get {
                return this.taxCodeIdField;
            }
            set {
                this.taxCodeIdField = value;
            }
        }

        public bool taxCodeLocked {
            get {
                return this.taxCodeLockedField;
            }
            set {
                this.taxCodeLockedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxCodeLockedSpecified {
            get {
                return this.taxCodeLockedFieldSpecified;
            }
            set {
                this.taxCodeLockedFieldSpecified = value;
            }
        }
    }
}
