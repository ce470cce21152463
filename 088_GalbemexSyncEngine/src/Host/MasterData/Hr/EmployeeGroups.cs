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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galbemex.net/mdm/hrm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galbemex.net/mdm/hrm", IsNullable=false)]
    public class EmployeeGroups : IEntity {
        
        private IdentifierType2[] employeeIDField;
        
        private EmployeeGroupsGroup[] groupField;
        
        IEnumerable<EntityId> IEntity.References {
            get {
                return null;
            }
        }
        
        string IEntity.SerializedData {
            get {
                return XmlHelper.CreateElement(this, typeof(EmployeeGroups)).OuterXml;
            }
        }
        
        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
            return ((IEntity)(this)).SerializedData;
        }
        
        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds) {
        }
        
        void IEntity.ValidatePayload() {
            Dictionary<string, string> includedXsds = new Dictionary<string, string>();
            includedXsds.Add("http://galbemex.net/mdm/hrm", Galbemex.SyncEngine.Properties.Resources.EmployeeGroupsSchema);
            includedXsds = includedXsds.Concat(SchemaResolver.ResolveHrSchemas()).ToDictionary(x => x.Key, x => x.Value);
            SchemaHelper.ValidateXml(((IEntity)(this)).SerializedData, includedXsds);
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EmployeeID", Namespace="http://www.hr-xml.org/3")]
        public IdentifierType2[] EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public EmployeeGroupsGroup[] Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
    
    public sealed class EmployeeGroupsParser : BaseEntityParser<EmployeeGroups> {
    }
}
