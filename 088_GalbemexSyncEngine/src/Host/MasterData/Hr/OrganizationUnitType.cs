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
    [System.Xml.Serialization.XmlRootAttribute("OrganizationUnit", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public sealed class OrganizationUnitType : IEntity {
        
        private IdentifierType2 organizationUnitIDField;
        
        private TextType1 organizationUnitNameField;
        
        private CodeType1 organizationLevelCodeField;
        
        private CodeType1[] typeCodeField;
        
        private ParentOrganizationUnitType parentOrganizationUnitField;
        
        private RelatedOrganizationUnitType[] relatedOrganizationUnitField;
        
        private MemberPositionType[] memberPositionField;
        
        private AdditionalItemType[] additionalItemField;
        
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
                return XmlHelper.CreateElement(this, typeof(OrganizationUnitType)).OuterXml;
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

        public IdentifierType2 OrganizationUnitID {
            get {
                return this.organizationUnitIDField;
            }
            set {
                this.organizationUnitIDField = value;
            }
        }
        
        public TextType1 OrganizationUnitName {
            get {
                return this.organizationUnitNameField;
            }
            set {
                this.organizationUnitNameField = value;
            }
        }
        
        public CodeType1 OrganizationLevelCode {
            get {
                return this.organizationLevelCodeField;
            }
            set {
                this.organizationLevelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TypeCode")]
        public CodeType1[] TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
        
        public ParentOrganizationUnitType ParentOrganizationUnit {
            get {
                return this.parentOrganizationUnitField;
            }
            set {
                this.parentOrganizationUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedOrganizationUnit")]
        public RelatedOrganizationUnitType[] RelatedOrganizationUnit {
            get {
                return this.relatedOrganizationUnitField;
            }
            set {
                this.relatedOrganizationUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MemberPosition")]
        public MemberPositionType[] MemberPosition {
            get {
                return this.memberPositionField;
            }
            set {
                this.memberPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalItem")]
        public AdditionalItemType[] AdditionalItem {
            get {
                return this.additionalItemField;
            }
            set {
                this.additionalItemField = value;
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
    
    public sealed class OrganizationUnitTypeParser : BaseEntityParser<OrganizationUnitType> {
    }
}
