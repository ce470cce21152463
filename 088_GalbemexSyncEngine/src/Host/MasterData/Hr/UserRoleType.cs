namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    using Galbemex.SyncEngine.ExchangeData.Util;
    using Galbemex.SyncEngine.Host.Data;
    using Galbemex.SyncEngine.Host.Schemas;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hr-xml.org/3")]
    [System.Xml.Serialization.XmlRootAttribute("UserRole", Namespace="http://www.hr-xml.org/3", IsNullable=false)]
    public sealed class UserRoleType : IEntity
    {

        private object roleCodeField;

        private TextType1 roleNameField;

        private UserAreaType userAreaField;

        IEnumerable<EntityId> IEntity.References
        {
            get
            {
                return null;
            }
        }

        string IEntity.SerializedData
        {
            get
            {
                return XmlHelper.CreateElement(this, typeof(UserRoleType)).OuterXml;
            }
        }

        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            return ((IEntity)this).SerializedData;
        }

        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
        }

        void IEntity.ValidatePayload()
        {
            var resolvedSchemas = new Dictionary<string, string>();
            
            resolvedSchemas = resolvedSchemas.Concat(SchemaResolver.ResolveHrSchemas()).ToDictionary(x => x.Key, x => x.Value);
            
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, resolvedSchemas);
        }

        public object RoleCode
        {
            get
            {
                return this.roleCodeField;
            }
            set
            {
                this.roleCodeField = value;
            }
        }

        public TextType1 RoleName
        {
            get
            {
                return this.roleNameField;
            }
            set
            {
                this.roleNameField = value;
            }
        }

        public UserAreaType UserArea
        {
            get
            {
                return this.userAreaField;
            }
            set
            {
                this.userAreaField = value;
            }
        }
    }
}
