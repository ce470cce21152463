namespace Galbemex.Services.CalmeRo.Access.XSD {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class packagedescription {
        
        private packageacctiontype actionField;
        
        private string nameField;
        
        private string versionField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private string productCodeField;
        
        private string upgradeCodeField;
        
        private string updatelinkField;
        
        private string updatelinkdescriptionField;

        private packagetype packTypeField;

        public packageacctiontype action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpgradeCode {
            get {
                return this.upgradeCodeField;
            }
            set {
                this.upgradeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updatelink {
            get {
                return this.updatelinkField;
            }
            set {
                this.updatelinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string updatelinkdescription {
            get {
                return this.updatelinkdescriptionField;
            }
            set {
                this.updatelinkdescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public packagetype packType {
            get {
                return this.packTypeField;
            }
            set {
                this.packTypeField = value;
            }
        }
    }
    
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class packageacctiontype {
        
        private string commandField;
        
        private string majorupgradeparameterField;
        
        private string minorupgradeparameterField;
        
        private string newinstallparameterField;

        private string relativeInstallPathField;

        private runtype actiontypeField;
        
        public string command {
            get {
                return this.commandField;
            }
            set {
                this.commandField = value;
            }
        }
        
        public string majorupgradeparameter {
            get {
                return this.majorupgradeparameterField;
            }
            set {
                this.majorupgradeparameterField = value;
            }
        }
        
        public string minorupgradeparameter {
            get {
                return this.minorupgradeparameterField;
            }
            set {
                this.minorupgradeparameterField = value;
            }
        }
        
        public string newinstallparameter {
            get {
                return this.newinstallparameterField;
            }
            set {
                this.newinstallparameterField = value;
            }
        }

        public string relativeInstallPath {
            get {
                return this.relativeInstallPathField;
            }
            set {
                this.relativeInstallPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public runtype actiontype {
            get {
                return this.actiontypeField;
            }
            set {
                this.actiontypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class DownloadSettings {
        
        private string[] notifyEmailsField;
        
        private UpdateFrequency defaultSettingsField;
        
        private ComponentUpdateFrequency[] componentSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute("NotifyEmails", IsNullable=true)]
        public string[] NotifyEmails {
            get {
                return this.notifyEmailsField;
            }
            set {
                this.notifyEmailsField = value;
            }
        }
        
        public UpdateFrequency DefaultSettings {
            get {
                return this.defaultSettingsField;
            }
            set {
                this.defaultSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComponentSettings")]
        public ComponentUpdateFrequency[] ComponentSettings {
            get {
                return this.componentSettingsField;
            }
            set {
                this.componentSettingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentUpdateFrequency))]
    public class UpdateFrequency {
        
        private DownloadMode modeField;
        
        private IntervalResolution intervalResolutionField;
        
        private System.DateTime nextStartTimeField;
        
        private System.DateTime lastStartTimeField;
        
        public DownloadMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public IntervalResolution IntervalResolution {
            get {
                return this.intervalResolutionField;
            }
            set {
                this.intervalResolutionField = value;
            }
        }
        
        public System.DateTime NextStartTime {
            get {
                return this.nextStartTimeField;
            }
            set {
                this.nextStartTimeField = value;
            }
        }
        
        public System.DateTime LastStartTime {
            get {
                return this.lastStartTimeField;
            }
            set {
                this.lastStartTimeField = value;
            }
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComponentUpdateFrequency : UpdateFrequency {
        
        private long componentIdField;

        private string componentNameField;

        public long ComponentId {
            get {
                return this.componentIdField;
            }
            set {
                this.componentIdField = value;
            }
        }

        public string ComponentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
            }
        }
    }
}
