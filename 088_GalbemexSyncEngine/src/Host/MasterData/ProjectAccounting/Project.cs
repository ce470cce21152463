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
    public sealed class Project : Galbemex.SyncEngine.Host.Data.IEntity
#pragma warning restore 1591
    {

        private string nameField;

        private ProjectProjectUnits projectUnitsField;

        private uint managerField;

        private System.DateTime validFromField;

        private System.DateTime validToField;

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

        public ProjectProjectUnits projectUnits
        {
            get
            {
                return this.projectUnitsField;
            }
            set
            {
                this.projectUnitsField = value;
            }
        }

        public uint manager
        {
            get
            {
                return this.managerField;
            }
            set
            {
                this.managerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime validFrom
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime validTo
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
        public IEnumerable<EntityId> References
        {
            get { return null; }
        }

        public string SerializedData
        {
            get
            {
                return XmlHelper.CreateElement(this, typeof(Project)).OuterXml;
            }
        }

        public string SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            return ((IEntity)this).SerializedData;
        }

        public void UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            //do nothing, project does not contain references
        }

        void IEntity.ValidatePayload()
        {
            Dictionary<string, string> namespaceSchemaPairs = new Dictionary<string, string>();
            namespaceSchemaPairs.Add("http://www.galbemex.com/OnDemand/Project_001", Resources.ProjectSchema);
            
            string entityXml = ((IEntity)this).SerializedData;
            SchemaHelper.ValidateXml(entityXml, namespaceSchemaPairs);
        }

    }
    // Documentation disabled for this for the moment
#pragma warning disable 1591

    public sealed class ProjectParser : BaseEntityParser<Project>
    {

    }
}
