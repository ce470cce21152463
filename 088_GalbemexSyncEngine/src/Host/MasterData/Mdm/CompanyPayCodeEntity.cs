/*
 * Wraps a company pay code as a sync entity and maps it to and from the XML type CompanyPayCode.
 * SerializedData copies the properties into a CompanyPayCode and renders its XML. ValidatePayload
 * checks that same string against an embedded schema. The parser deserializes a CompanyPayCode and
 * copies its fields back. Optional dates move between nullable DateTime properties and the
 * Specified flags.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class CompanyPayCodeEntity : Data.IEntity
    {
        System.Collections.Generic.IEnumerable<Data.EntityId> Data.IEntity.References
        {
            // Returns null rather than an empty sequence for this entity type.
            get { return null; }
        }

        string Data.IEntity.SerializedData
        {
            get
            {
                var payCodeXml = new CompanyPayCode();
                payCodeXml.name = this.Name;
                payCodeXml.paycode = this.Paycode;
                payCodeXml.taxCode = this.TaxCode;

                if (ValidFrom.HasValue)
                {
                    payCodeXml.validFromSpecified = true;
                    payCodeXml.validFrom = this.ValidFrom;
                }

                if (ValidTo.HasValue)
                {
                    payCodeXml.validToSpecified = true;
                    payCodeXml.validTo = this.ValidTo;
                }

                return XmlHelper.CreateElement(payCodeXml, typeof(CompanyPayCode)).OuterXml;
            }
        }

        /// <summary>
        /// The id pairs are ignored because there are no references to rewrite, so the output
        /// equals SerializedData.
        /// </summary>
        string Data.IEntity.SerializedDataWithReferencesReplaced(System.Collections.Generic.List<Tuple<Data.EntityId, Data.EntityId>> referencesExternalIds)
        {
            return ((Data.IEntity)this).SerializedData;
        }

        void Data.IEntity.UpdateReferences(System.Collections.Generic.List<Tuple<Data.EntityId, Data.EntityId>> referencesExternalIds)
        {
        }

        void Data.IEntity.ValidatePayload()
        {
            Dictionary<string, string> namespaceSchemaPairs = new Dictionary<string, string>();
            // SchemaHelper looks this value up as a manifest resource name and caches it.
            // Validation throws if the serialized XML breaks the schema.
            namespaceSchemaPairs.Add("http://www.galbemex.com/OnDemand/CompanyPayCode_001", Resources.CompanyPayCodeSchema);

            string entityXml = ((Data.IEntity)this).SerializedData;
            SchemaHelper.ValidateXml(entityXml, namespaceSchemaPairs);
        }

        public string Name { get; set; }
        public string Paycode { get; set; }
        public string TaxCode { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
    }

    public sealed class CompanyPayCodeEntityParser : Data.IEntityParser
    {
        public Data.IEntity Parse(string entity)
        {
            using (System.IO.StringReader sr = new System.IO.StringReader(entity))
            {
                XmlSerializer ser = new XmlSerializer(typeof(CompanyPayCode));
                // The as cast yields null when the deserialized object is not a CompanyPayCode.
                // Malformed XML makes Deserialize throw instead.
                var companyPayCode = ser.Deserialize(sr) as CompanyPayCode;
                if (companyPayCode == null)
                    return null;

                var entity1 = new CompanyPayCodeEntity();
                entity1.Name = companyPayCode.name;
                entity1.Paycode = companyPayCode.paycode;
                entity1.TaxCode = companyPayCode.taxCode;

                // Dates are copied only when flagged, so an absent element leaves the entity's
                // date null rather than a default DateTime.
                if (companyPayCode.validFromSpecified)
                    entity1.ValidFrom = companyPayCode.validFrom;

                if (companyPayCode.validToSpecified)
                    entity1.ValidTo = companyPayCode.validTo;

                return entity1;
            }
        }
    }
}
