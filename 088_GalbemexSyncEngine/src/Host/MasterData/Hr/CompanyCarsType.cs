namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    using System.Xml.Serialization;
    using Galbemex.SyncEngine.ExchangeData.Util;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace="http://galbemex.net/mdm/hrm/common")]
    [XmlRoot("CompanyCars", Namespace="http://galbemex.net/mdm/hrm/common", IsNullable=false)]
    [DesignerCategory("code")]
    public sealed class CompanyCarsType : global::Galbemex.SyncEngine.Host.Data.IEntity {
        
        private CompanyCarType[] companyCarField;
        
        [XmlElement("CompanyCar")]
        public CompanyCarType[] CompanyCar {
            get {
                return this.companyCarField;
            }
            set {
                this.companyCarField = value;
            }
        }

        global::System.Collections.Generic.IEnumerable<global::Galbemex.SyncEngine.Host.Data.EntityId> global::Galbemex.SyncEngine.Host.Data.IEntity.References {
            get {
                return null;
            }
        }

        string global::Galbemex.SyncEngine.Host.Data.IEntity.SerializedData {
            get
            {
                return XmlHelper.CreateElement (this, typeof(CompanyCarsType)).OuterXml;
            }
        }

        string global::Galbemex.SyncEngine.Host.Data.IEntity.SerializedDataWithReferencesReplaced(
            global::System.Collections.Generic.List<global::System.Tuple<global::Galbemex.SyncEngine.Host.Data.EntityId, global::Galbemex.SyncEngine.Host.Data.EntityId>> referencesExternalIds) {
            global::Galbemex.SyncEngine.Host.Data.IEntity entity = this;
            return entity.SerializedData;
        }

        void global::Galbemex.SyncEngine.Host.Data.IEntity.UpdateReferences(List<Tuple<global::Galbemex.SyncEngine.Host.Data.EntityId, global::Galbemex.SyncEngine.Host.Data.EntityId>> referencesExternalIds) {
        }

        void global::Galbemex.SyncEngine.Host.Data.IEntity.ValidatePayload() {
            Dictionary<string, string> includedXsds = new Dictionary<string, string>();
            includedXsds.Add("http://galbemex.net/mdm/hrm/common", Galbemex.SyncEngine.Properties.Resources.GalbemexHrmCommonSchema);
            foreach (var pair in global::Galbemex.SyncEngine.Host.Schemas.SchemaResolver.ResolveHrSchemas()) includedXsds.Add(pair.Key, pair.Value);
            global::Galbemex.SyncEngine.Host.Schemas.SchemaHelper.ValidateXml(((global::Galbemex.SyncEngine.Host.Data.IEntity)this).SerializedData, includedXsds);
        }
    }
}
