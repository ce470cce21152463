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
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("MasterEmployment", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class MasterEmploymentType : EmploymentBaseType {
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(MasterEmploymentType))]
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    public class EmploymentBaseType {
        
        private EffectiveDatedIndicatorType employedIndicatorField;
        
        private ProposedHireType proposedHireField;
        
        private EmploymentLifecycleType[] employmentLifecycleField;
        
        private UserAreaType userAreaField;
        
        private string validFromField;
        
        private string validToField;
        
        public EffectiveDatedIndicatorType EmployedIndicator {
            get {
                return this.employedIndicatorField;
            }
            set {
                this.employedIndicatorField = value;
            }
        }
        
        public ProposedHireType ProposedHire {
            get {
                return this.proposedHireField;
            }
            set {
                this.proposedHireField = value;
            }
        }
        
        [XmlElementAttribute("EmploymentLifecycle")]
        public EmploymentLifecycleType[] EmploymentLifecycle {
            get {
                return this.employmentLifecycleField;
            }
            set {
                this.employmentLifecycleField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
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
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("StockOwnerIndicator", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class EffectiveDatedIndicatorType {
        
        private string validFromField;
        
        private string validToField;
        
        private bool valueField;
        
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
        
        [XmlTextAttribute()]
        public bool Value {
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
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("ProposedHire", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class ProposedHireType {
        
        private string expectedDutyEntryDateField;
        
        private TrueValueEnumType cancelHireIndicatorField;
        
        private bool cancelHireIndicatorFieldSpecified;
        
        private string cancelHireDateField;
        
        private UserAreaType userAreaField;
        
        public string ExpectedDutyEntryDate {
            get {
                return this.expectedDutyEntryDateField;
            }
            set {
                this.expectedDutyEntryDateField = value;
            }
        }
        
        public TrueValueEnumType CancelHireIndicator {
            get {
                return this.cancelHireIndicatorField;
            }
            set {
                this.cancelHireIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CancelHireIndicatorSpecified {
            get {
                return this.cancelHireIndicatorFieldSpecified;
            }
            set {
                this.cancelHireIndicatorFieldSpecified = value;
            }
        }
        
        public string CancelHireDate {
            get {
                return this.cancelHireDateField;
            }
            set {
                this.cancelHireDateField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("UserArea", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class UserAreaType {
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("EmploymentLifecycle", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class EmploymentLifecycleType {
        
        private HireType hireField;
        
        private bool leaveIndicatorField;
        
        private bool leaveIndicatorFieldSpecified;
        
        private LeaveType[] leaveField;
        
        private bool terminatedIndicatorField;
        
        private bool terminatedIndicatorFieldSpecified;
        
        private TerminationType terminationField;
        
        private bool retireeIndicatorField;
        
        private bool retireeIndicatorFieldSpecified;
        
        private RetirementType retirementField;
        
        private UserAreaType userAreaField;
        
        private string validFromField;
        
        private string validToField;
        
        public HireType Hire {
            get {
                return this.hireField;
            }
            set {
                this.hireField = value;
            }
        }
        
        public bool LeaveIndicator {
            get {
                return this.leaveIndicatorField;
            }
            set {
                this.leaveIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool LeaveIndicatorSpecified {
            get {
                return this.leaveIndicatorFieldSpecified;
            }
            set {
                this.leaveIndicatorFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute("Leave")]
        public LeaveType[] Leave {
            get {
                return this.leaveField;
            }
            set {
                this.leaveField = value;
            }
        }
        
        public bool TerminatedIndicator {
            get {
                return this.terminatedIndicatorField;
            }
            set {
                this.terminatedIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool TerminatedIndicatorSpecified {
            get {
                return this.terminatedIndicatorFieldSpecified;
            }
            set {
                this.terminatedIndicatorFieldSpecified = value;
            }
        }
        
        public TerminationType Termination {
            get {
                return this.terminationField;
            }
            set {
                this.terminationField = value;
            }
        }
        
        public bool RetireeIndicator {
            get {
                return this.retireeIndicatorField;
            }
            set {
                this.retireeIndicatorField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool RetireeIndicatorSpecified {
            get {
                return this.retireeIndicatorFieldSpecified;
            }
            set {
                this.retireeIndicatorFieldSpecified = value;
            }
        }
        
        public RetirementType Retirement {
            get {
                return this.retirementField;
            }
            set {
                this.retirementField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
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
    [XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [XmlRootAttribute("Hire", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public class HireType {
        
        private HireTypeCodeType hireTypeCodeField;
        
        private string hireDateField;
        
        private string originalHireDateField;
        
        private FreeFormTypeDateType adjustedHireDateField;
        
        private string dutyEntryDateField;
        
        private NoteType[] commentField;
        
        private UserAreaType userAreaField;
        
        public HireTypeCodeType HireTypeCode {
            get {
                return this.hireTypeCodeField;
            }
            set {
                this.hireTypeCodeField = value;
            }
        }
        
        public string HireDate {
            get {
                return this.hireDateField;
            }
            set {
                this.hireDateField = value;
            }
        }
        
        public string OriginalHireDate {
            get {
                return this.originalHireDateField;
            }
            set {
                this.originalHireDateField = value;
            }
        }
        
        public FreeFormTypeDateType AdjustedHireDate {
            get {
                return this.adjustedHireDateField;
            }
            set {
                this.adjustedHireDateField = value;
            }
        }
        
        public string DutyEntryDate {
            get {
                return this.dutyEntryDateField;
            }
            set {
                this.dutyEntryDateField = value;
            }
        }
        
        [XmlElementAttribute("Comment")]
        public NoteType[] Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public UserAreaType UserArea {
            get {
                return this.userAreaField;
            }
            set {
                this.userAreaField = value;
            }
        }
    }
}
