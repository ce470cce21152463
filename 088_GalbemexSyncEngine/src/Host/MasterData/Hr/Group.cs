namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Host.Schemas;
    using System;
    using System.Xml.Serialization;
    using Galbemex.SyncEngine.ExchangeData.Util;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galbemex.net/mdm/hrm", IsNullable=false)]
    public sealed class Group : IEntity {
        
        private string groupIDField;
        
        private string nameField;
        
        private string typeField;
        
        private string descriptionField;
        
        IEnumerable<EntityId> IEntity.References {
            get {
                return null;
            }
        }
        
        string IEntity.SerializedData {
            get {
                return XmlHelper.CreateElement(this, typeof(Group)).OuterXml;
            }
        }
        
        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
            return ((IEntity)(this)).SerializedData;
        }
        
        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
        }
        
        void IEntity.ValidatePayload() {
            Dictionary<string, string> includedXsds = new Dictionary<string, string>();
            includedXsds.Add("http://galbemex.net/mdm/hrm", Galbemex.SyncEngine.Properties.Resources.GroupSchema);
            SchemaHelper.ValidateXml(((IEntity)(this)).SerializedData, includedXsds);
        }
        
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType="normalizedString")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    public sealed class GroupParser : BaseEntityParser<Group> {
    }
}
