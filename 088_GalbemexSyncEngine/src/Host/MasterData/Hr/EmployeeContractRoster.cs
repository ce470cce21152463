namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;

    using Galbemex.SyncEngine.ExchangeData.Util;
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Host.Schemas;

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm")]
    [XmlRoot(Namespace = "http://galbemex.net/mdm/hrm", IsNullable = false)]
    public class EmployeeContractRoster {
    
        private IdentifierType2 employeeIDField;
    
        private EmployeeContractRosterRoster rosterField;

        [XmlElement(Namespace="http://www.hr-xml.org/3")]
        public IdentifierType2 EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }

        public EmployeeContractRosterRoster Roster {
            get {
                return this.rosterField;
            }
            set {
                this.rosterField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="IdentifierType", Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("RoleID", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    public class IdentifierType2 : IdentifierType1 {
        
        private string validFromField;
        
        private string validToField;
        
        [XmlAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }

        [XmlAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(IdentifierType2))]
    [XmlTypeAttribute(TypeName="IdentifierType", Namespace="http://www.openapplications.org/oagis/9")]
    public class IdentifierType1 : IdentifierType {
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(IdentifierType1))]
    [XmlIncludeAttribute(typeof(IdentifierType2))]
    [XmlTypeAttribute(Namespace="http://www.openapplications.org/oagis/9/unqualifieddatatypes/1.1")]
    public class IdentifierType {
        
        private string schemeIDField;
        
        private string schemeNameField;
        
        private string schemeAgencyIDField;
        
        private string schemeAgencyNameField;
        
        private string schemeVersionIDField;
        
        private string schemeDataURIField;
        
        private string schemeURIField;
        
        private string valueField;
        
        [XmlAttributeAttribute(DataType="normalizedString")]
        public string schemeID {
            get {
                return this.schemeIDField;
            }
            set {
                this.schemeIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string schemeName {
            get {
                return this.schemeNameField;
            }
            set {
                this.schemeNameField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="normalizedString")]
        public string schemeAgencyID {
            get {
                return this.schemeAgencyIDField;
            }
            set {
                this.schemeAgencyIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string schemeAgencyName {
            get {
                return this.schemeAgencyNameField;
            }
            set {
                this.schemeAgencyNameField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="normalizedString")]
        public string schemeVersionID {
            get {
                return this.schemeVersionIDField;
            }
            set {
                this.schemeVersionIDField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="anyURI")]
        public string schemeDataURI {
            get {
                return this.schemeDataURIField;
            }
            set {
                this.schemeDataURIField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="anyURI")]
        public string schemeURI {
            get {
                return this.schemeURIField;
            }
            set {
                this.schemeURIField = value;
            }
        }
        
        [XmlTextAttribute(DataType="normalizedString")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm")]
    public class EmployeeContractRosterRoster {
        
        private RosterType rosterTypeField;
        
        private System.DateTime cycleStartDateField;
        
        private string cycleDaysField;
        
        private EmployeeContractRosterRosterCycleDay[] cycleDayField;
        
        private string validFromField;
        
        private string validToField;
        
        public RosterType RosterType {
            get {
                return this.rosterTypeField;
            }
            set {
                this.rosterTypeField = value;
            }
        }
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime CycleStartDate {
            get {
                return this.cycleStartDateField;
            }
            set {
                this.cycleStartDateField = value;
            }
        }
        
        [XmlElementAttribute(DataType="positiveInteger")]
        public string CycleDays {
            get {
                return this.cycleDaysField;
            }
            set {
                this.cycleDaysField = value;
            }
        }
        
        [XmlElementAttribute("CycleDay")]
        public EmployeeContractRosterRosterCycleDay[] CycleDay {
            get {
                return this.cycleDayField;
            }
            set {
                this.cycleDayField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm")]
    public class EmployeeContractRosterRosterCycleDay {
        
        private string numberOfHoursField;
        
        private System.DateTime timeStartField;
        
        private System.DateTime timeEndField;
        
        private string typeField;
        
        private string dayNumberField;
        
        private string sequenceField;
        
        [XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHours {
            get {
                return this.numberOfHoursField;
            }
            set {
                this.numberOfHoursField = value;
            }
        }
        
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TimeStart {
            get {
                return this.timeStartField;
            }
            set {
                this.timeStartField = value;
            }
        }
        
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TimeEnd {
            get {
                return this.timeEndField;
            }
            set {
                this.timeEndField = value;
            }
        }
        
        [XmlElementAttribute(DataType="normalizedString")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="positiveInteger")]
        public string dayNumber {
            get {
                return this.dayNumberField;
            }
            set {
                this.dayNumberField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="positiveInteger")]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
    }
}
