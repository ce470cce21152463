using System.Xml.Serialization;
namespace Galbemex.SyncEngine.Host.MasterData.ProjectAccounting
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/Project_001")]
    public class ProjectProjectUnits {
        
        private ProjectProjectUnitsProjectUnit[] projectUnitField;

        private ProjectProjectUnitsAutoProjectUnit[] autoProjectUnitField;

        [System.Xml.Serialization.XmlElementAttribute("projectUnit")]
        public ProjectProjectUnitsProjectUnit[] projectUnit
        {
            get
            {
                return this.projectUnitField;
            }
            set
            {
                this.projectUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("autoProjectUnit")]
        public ProjectProjectUnitsAutoProjectUnit[] autoProjectUnit
        {
            get
            {
                return this.autoProjectUnitField;
            }
            set
            {
                this.autoProjectUnitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/Project_001")]
    public class ProjectProjectUnitsProjectUnit {
        
        private string projectUnitTypeField;

        private string keyField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/Project_001")]
    public class ProjectProjectUnitsAutoProjectUnit {
        
        private string projectUnitTypeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
