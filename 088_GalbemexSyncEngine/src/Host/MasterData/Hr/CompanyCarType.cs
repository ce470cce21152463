namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Host.Schemas;
    using System;
    using System.Xml.Serialization;
    using Galbemex.SyncEngine.ExchangeData.Util;
    using System.Collections.Generic;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galbemex.net/mdm/hrm/common")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyCar", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    public sealed class CompanyCarType : IEntity {
        
        private IdentifierType2 employeeIDField;
        
        private string vehicleNumberField;
        
        private VehicleType typeField;
        
        private System.DateTime validFromField;
        
        private System.DateTime validToField;
        
        private bool validToFieldSpecified;
        
        private long initialOdometerValueField;
        
        private bool initialOdometerValueFieldSpecified;
        
        IEnumerable<EntityId> IEntity.References {
            get {
                return null;
            }
        }
        
        string IEntity.SerializedData {
            get {
                return XmlHelper.CreateElement(this, typeof(CompanyCarType)).OuterXml;
            }
        }
        
        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
            return ((IEntity)(this)).SerializedData;
        }
        
        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
        }
        
        void IEntity.ValidatePayload() {
            Dictionary<string, string> includedXsds = new Dictionary<string, string>();
            includedXsds.Add("http://galbemex.net/mdm/hrm/common", Galbemex.SyncEngine.Properties.Resources.GalbemexHrmCommonSchema);
            includedXsds = includedXsds.Concat(SchemaResolver.ResolveHrSchemas()).ToDictionary(x => x.Key, x => x.Value);
            SchemaHelper.ValidateXml(((IEntity)(this)).SerializedData, includedXsds);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hr-xml.org/3")]
        public IdentifierType2 EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        public string vehicleNumber {
            get {
                return this.vehicleNumberField;
            }
            set {
                this.vehicleNumberField = value;
            }
        }
        
        public VehicleType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public System.DateTime validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        public System.DateTime validTo {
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
        
        public long initialOdometerValue {
            get {
                return this.initialOdometerValueField;
            }
            set {
                this.initialOdometerValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initialOdometerValueSpecified {
            get {
                return this.initialOdometerValueFieldSpecified;
            }
            set {
                this.initialOdometerValueFieldSpecified = value;
            }
        }
    }
    
    public sealed class CompanyCarTypeParser : BaseEntityParser<CompanyCarType> {
    }
}
