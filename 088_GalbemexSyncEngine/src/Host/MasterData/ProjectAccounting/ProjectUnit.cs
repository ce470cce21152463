using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.ProjectAccounting
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/Project_001")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/Project_001", IsNullable=false)]
    public sealed class ProjectUnit : Galbemex.SyncEngine.Host.Data.IEntity
#pragma warning restore 1591
    {

        private string nameField;

        private string numberField;

        private string projectUnitTypeField;

        private System.Nullable<System.DateTime> validFromField;

        private bool validFromFieldSpecified;

        private System.Nullable<System.DateTime> validToField;

        private bool validToFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string projectUnitType
        {
            get
            {
                return this.projectUnitTypeField;
            }
            set
            {
                this.projectUnitTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> validFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validFromSpecified
        {
            get
            {
                return this.validFromFieldSpecified;
            }
            set
            {
                this.validFromFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> validTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validToSpecified
        {
            get
            {
                return this.validToFieldSpecified;
            }
            set
            {
                this.validToFieldSpecified = value;
            }
        }
        public IEnumerable<EntityId> References
        {
            get { return null; }
        }

        public string SerializedData
        {
            get
            {
                return XmlHelper.CreateElement(this, typeof(ProjectUnit)).OuterXml;
            }
        }

        public string SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            return ((IEntity)this).SerializedData;
        }

        public void UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            //do nothing, project unit does not contain references
        }

        void IEntity.ValidatePayload()
        {
            Dictionary<string, string> namespaceSchemaPairs = new Dictionary<string, string>();
            namespaceSchemaPairs.Add("http://www.galbemex.com/OnDemand/Project_001", Resources.ProjectUnitSchema);
            
            string entityXml = ((IEntity)this).SerializedData;
            SchemaHelper.ValidateXml(entityXml, namespaceSchemaPairs);
        }

    }
    // Documentation disabled for this for the moment
#pragma warning disable 1591

    public sealed class ProjectUnitParser : BaseEntityParser<ProjectUnit>
    {

    }
}
