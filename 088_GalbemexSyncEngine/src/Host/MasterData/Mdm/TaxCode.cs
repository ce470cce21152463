using System.Collections.Generic;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.galbemex.com/OnDemand/TaxCode_001")]
    [XmlRootAttribute(Namespace="http://www.galbemex.com/OnDemand/TaxCode_001", IsNullable=false)]
    public sealed class TaxCode : IEntity
    {
        private string numberField;

        private string nameField;

        private bool suspendedField;

        private bool suspendedFieldSpecified;

        private decimal baseRateField;

        private bool baseRateFieldSpecified;

        private decimal taxPercentageField;

        private bool taxPercentageFieldSpecified;

        private System.DateTime newTaxEffectiveDateField;

        private bool newTaxEffectiveDateFieldSpecified;

        private decimal newTaxPercentageField;

        private bool newTaxPercentageFieldSpecified;

        IEnumerable<EntityId> IEntity.References
        {
            get { return null; }
        }

        string IEntity.SerializedData
        {
            get
            {
                return XmlHelper.CreateElement(this, typeof(TaxCode)).OuterXml;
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
            var xmls = new Dictionary<string, string>
                {
                    {"http://www.galbemex.com/OnDemand/TaxCode_001", Resources.TaxCodeSchema}
                };
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, xmls);
        }

        /// <remarks/>
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public bool suspended {
            get {
                return this.suspendedField;
            }
            set {
                this.suspendedField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool suspendedSpecified {
            get {
                return this.suspendedFieldSpecified;
            }
            set {
                this.suspendedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal baseRate {
            get {
                return this.baseRateField;
            }
            set {
                this.baseRateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool baseRateSpecified {
            get {
                return this.baseRateFieldSpecified;
            }
            set {
                this.baseRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal taxPercentage {
            get {
                return this.taxPercentageField;
            }
            set {
                this.taxPercentageField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool taxPercentageSpecified {
            get {
                return this.taxPercentageFieldSpecified;
            }
            set {
                this.taxPercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime newTaxEffectiveDate {
            get {
                return this.newTaxEffectiveDateField;
            }
            set {
                this.newTaxEffectiveDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool newTaxEffectiveDateSpecified {
            get {
                return this.newTaxEffectiveDateFieldSpecified;
            }
            set {
                this.newTaxEffectiveDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal newTaxPercentage {
            get {
                return this.newTaxPercentageField;
            }
            set {
                this.newTaxPercentageField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool newTaxPercentageSpecified {
            get {
                return this.newTaxPercentageFieldSpecified;
            }
            set {
                this.newTaxPercentageFieldSpecified = value;
            }
        }
    }
}
