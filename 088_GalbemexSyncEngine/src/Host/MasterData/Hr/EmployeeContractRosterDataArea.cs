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
    [XmlType(AnonymousType = true, Namespace = "http://galbemex.net/mdm/hrm/employee/contract_salary")]
    [XmlRoot(Namespace = "http://galbemex.net/mdm/hrm/employee/contract_salary", IsNullable = false)]
    public class DataArea {
    
        private DataAreaEmployerIdentifiers employerIdentifiersField;
    
        private DataAreaMasterEmployee masterEmployeeField;
    
        private DataAreaEmployeeContractSalary[] employeeContractSalaryField;

        public DataAreaEmployerIdentifiers EmployerIdentifiers {
            get {
                return this.employerIdentifiersField;
            }
            set {
                this.employerIdentifiersField = value;
            }
        }

        public DataAreaMasterEmployee MasterEmployee {
            get {
                return this.masterEmployeeField;
            }
            set {
                this.masterEmployeeField = value;
            }
        }

        [XmlElement("EmployeeContractSalary")]
        public DataAreaEmployeeContractSalary[] EmployeeContractSalary {
            get {
                return this.employeeContractSalaryField;
            }
            set {
                this.employeeContractSalaryField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaEmployerIdentifiers {
    
        private DataAreaEmployerIdentifiersOrganizationID organizationIDField;
    
        public DataAreaEmployerIdentifiersOrganizationID OrganizationID {
            get {
                return this.organizationIDField;
            }
            set {
                this.organizationIDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaEmployerIdentifiersOrganizationID {
    
        private string schemaField;
    
        private byte valueField;

        [XmlAttribute()]
        public string Schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
            }
        }

        [XmlText()]
        public byte Value {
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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaMasterEmployee {
    
        private DataAreaMasterEmployeeEmployeeID employeeIDField;
    
        private DataAreaMasterEmployeeContractID contractIDField;

        public DataAreaMasterEmployeeEmployeeID EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }

        public DataAreaMasterEmployeeContractID ContractID {
            get {
                return this.contractIDField;
            }
            set {
                this.contractIDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaMasterEmployeeEmployeeID {
        
        private string schemeIDField;
        
        private uint valueField;
        
        [XmlAttribute()]
        public string schemeID {
            get {
                return this.schemeIDField;
            }
            set {
                this.schemeIDField = value;
            }
        }
        
        [XmlText()]
        public uint Value {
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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaMasterEmployeeContractID {
        
        private string schemeIDField;
        
        private uint valueField;
        
        [XmlAttribute()]
        public string schemeID {
            get {
                return this.schemeIDField;
            }
            set {
                this.schemeIDField = value;
            }
        }
        
        [XmlText()]
        public uint Value {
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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm/employee/contract_salary")]
    public class DataAreaEmployeeContractSalary {
        
        private System.DateTime dateFromField;
        
        private bool dateFromFieldSpecified;
        
        private System.DateTime dateToField;
        
        private bool dateToFieldSpecified;
        
        private string salaryTypeField;
        
        private string salaryField;
        
        private string salaryHourField;
        
        private string salaryHourTravelField;
        
        private string salaryHourIrregularityField;
        
        private string salaryHourExtraField;
        
        private string salaryHourBTERField;
        
        private string garSalaryField;
        
        private string garSalaryHourField;
        
        private string garPaycodeField;
        
        private string scaleIDField;
        
        private string scaleStepField;
        
        private string garScaleIDField;
        
        private string garScaleStepField;
        
        private string catsScaleIDField;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateFrom {
            get {
                return this.dateFromField;
            }
            set {
                this.dateFromField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DateFromSpecified {
            get {
                return this.dateFromFieldSpecified;
            }
            set {
                this.dateFromFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateTo {
            get {
                return this.dateToField;
            }
            set {
                this.dateToField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DateToSpecified {
            get {
                return this.dateToFieldSpecified;
            }
            set {
                this.dateToFieldSpecified = value;
            }
        }
        
        public string SalaryType {
            get {
                return this.salaryTypeField;
            }
            set {
                this.salaryTypeField = value;
            }
        }
        
        public string Salary {
            get {
                return this.salaryField;
            }
            set {
                this.salaryField = value;
            }
        }
        
        public string SalaryHour {
            get {
                return this.salaryHourField;
            }
            set {
                this.salaryHourField = value;
            }
        }
        
        public string SalaryHourTravel {
            get {
                return this.salaryHourTravelField;
            }
            set {
                this.salaryHourTravelField = value;
            }
        }
        
        public string SalaryHourIrregularity {
            get {
                return this.salaryHourIrregularityField;
            }
            set {
                this.salaryHourIrregularityField = value;
            }
        }
        
        public string SalaryHourExtra {
            get {
                return this.salaryHourExtraField;
            }
            set {
                this.salaryHourExtraField = value;
            }
        }
        
        public string SalaryHourBTER {
            get {
                return this.salaryHourBTERField;
            }
            set {
                this.salaryHourBTERField = value;
            }
        }
        
        public string GarSalary {
            get {
                return this.garSalaryField;
            }
            set {
                this.garSalaryField = value;
            }
        }
        
        public string GarSalaryHour {
            get {
                return this.garSalaryHourField;
            }
            set {
                this.garSalaryHourField = value;
            }
        }
        
        public string GarPaycode {
            get {
                return this.garPaycodeField;
            }
            set {
                this.garPaycodeField = value;
            }
        }
        
        public string ScaleID {
            get {
                return this.scaleIDField;
            }
            set {
                this.scaleIDField = value;
            }
        }
        
        public string ScaleStep {
            get {
                return this.scaleStepField;
            }
            set {
                this.scaleStepField = value;
            }
        }
        
        public string GarScaleID {
            get {
                return this.garScaleIDField;
            }
            set {
                this.garScaleIDField = value;
            }
        }
        
        public string GarScaleStep {
            get {
                return this.garScaleStepField;
            }
            set {
                this.garScaleStepField = value;
            }
        }
        
        public string CatsScaleID {
            get {
                return this.catsScaleIDField;
            }
            set {
                this.catsScaleIDField = value;
            }
        }
    }
}
