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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("MasterPersonDossier", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public sealed class MasterPersonDossierType : IEntity {
        
        private IdentifierType2 idField;
        
        private MasterPersonType[] masterPersonField;
        
        private MasterEmployeeType[] masterEmployeeField;
        
        private MasterEmploymentType[] masterEmploymentField;
        
        private MasterDeploymentType[] masterDeploymentField;
        
        private PayCycleRemunerationType[] payCycleRemunerationField;
        
        private DirectDepositInstructionType[] directDepositInstructionField;
        
        private AffiliationType[] affiliationField;
        
        private DependentPersonDossierType[] dependentPersonDossierField;
        
        private WorkEligibilityType[] workEligibilityField;
        
        private UserAreaType userAreaField;
        
        private string validFromField;
        
        private string validToField;

        IEnumerable<EntityId> IEntity.References {
            get {
                return null;
            }
        }
        
        string IEntity.SerializedData {
            get {
                return XmlHelper.CreateElement(this, typeof(MasterPersonDossierType)).OuterXml;
            }
        }
        
        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
            return ((IEntity)(this)).SerializedData;
        }
        
        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
        }
        
        void IEntity.ValidatePayload() {
            Dictionary<string, string> includedXsds = new Dictionary<string, string>();
            includedXsds = includedXsds.Concat(SchemaResolver.ResolveHrSchemas()).ToDictionary(x => x.Key, x => x.Value);
            SchemaHelper.ValidateXml(((IEntity)(this)).SerializedData, includedXsds);
        }

        public IdentifierType2 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MasterPerson")]
        public MasterPersonType[] MasterPerson {
            get {
                return this.masterPersonField;
            }
            set {
                this.masterPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MasterEmployee")]
        public MasterEmployeeType[] MasterEmployee {
            get {
                return this.masterEmployeeField;
            }
            set {
                this.masterEmployeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MasterEmployment")]
        public MasterEmploymentType[] MasterEmployment {
            get {
                return this.masterEmploymentField;
            }
            set {
                this.masterEmploymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MasterDeployment")]
        public MasterDeploymentType[] MasterDeployment {
            get {
                return this.masterDeploymentField;
            }
            set {
                this.masterDeploymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PayCycleRemuneration")]
        public PayCycleRemunerationType[] PayCycleRemuneration {
            get {
                return this.payCycleRemunerationField;
            }
            set {
                this.payCycleRemunerationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DirectDepositInstruction")]
        public DirectDepositInstructionType[] DirectDepositInstruction {
            get {
                return this.directDepositInstructionField;
            }
            set {
                this.directDepositInstructionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Affiliation")]
        public AffiliationType[] Affiliation {
            get {
                return this.affiliationField;
            }
            set {
                this.affiliationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DependentPersonDossier")]
        public DependentPersonDossierType[] DependentPersonDossier {
            get {
                return this.dependentPersonDossierField;
            }
            set {
                this.dependentPersonDossierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WorkEligibility")]
        public WorkEligibilityType[] WorkEligibility {
            get {
                return this.workEligibilityField;
            }
            set {
                this.workEligibilityField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
    }
    
    public sealed class MasterPersonDossierTypeParser : BaseEntityParser<MasterPersonDossierType> {
    }
}
