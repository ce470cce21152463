namespace Galbemex.SyncEngine.Host.MasterData.Hr
{

    /// <summary>
    /// A dossier of one or more Dependent Persons of another Person(s).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DependentPersonDossierType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.hr-xml.org/3")]
    public class DependentPersonDossierBaseType
    {

        private IdentifierType2 idField;

        private DependentRelationshipCodeType dependentRelationshipCodeField;

        private DependentCustodyCodeType dependentCustodyCodeField;

        private EffectiveDatedPersonBaseType[] dependentPersonField;

        /// <summary>
        /// The Public ID of the dossier
        /// </summary>
        public IdentifierType2 ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <summary>
        /// Relationship of Child, Stepchild, or Dependent of  spouse's.
        /// </summary>
        public DependentRelationshipCodeType DependentRelationshipCode
        {
            get
            {
                return this.dependentRelationshipCodeField;
            }
            set
            {
                this.dependentRelationshipCodeField = value;
            }
        }

        /// <summary>
        /// Custody code when applicable.
        /// </summary>
        public DependentCustodyCodeType DependentCustodyCode
        {
            get
            {
                return this.dependentCustodyCodeField;
            }
            set
            {
                this.dependentCustodyCodeField = value;
            }
        }

        /// <summary>
        /// The information on the Dependent Person.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DependentPerson")]
        public EffectiveDatedPersonBaseType[] DependentPerson
        {
            get
            {
                return this.dependentPersonField;
            }
            set
            {
                this.dependentPersonField = value;
            }
        }
    }
}
