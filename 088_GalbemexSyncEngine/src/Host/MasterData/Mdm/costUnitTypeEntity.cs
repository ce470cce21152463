/*
 * Holds a cost unit type and writes it out as CostUnitType XML. It links to no other entity, so
 * reference mapping returns the plain XML and updating changes nothing. ValidatePayload checks the
 * serialized XML against the CostUnitType schema resource.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class CostUnitTypeEntity : IEntity
    {
        public string Name { get; set; }
        public int? Dimension { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public bool? Numeric { get; set; }

        IEnumerable<EntityId> IEntity.References
        {
            // Null, not an empty list, signals that there are no links.
            get { return null; }
        }

        string IEntity.SerializedData
        {
            get
            {
                CostUnitType entity = new CostUnitType();
                entity.name = Name;

                // Each optional value is written only when it has a value. A null leaves its
                // Specified flag false, so the element is left out entirely rather than written as
                // nil.
                if (Dimension.HasValue)
                {
                    entity.dimensionSpecified = true;
                    entity.dimension = Dimension;
                }
                if (ValidFrom.HasValue)
                {
                    entity.validFromSpecified = true;
                    entity.validFrom = ValidFrom;
                }
                if (ValidTo.HasValue)
                {
                    entity.validToSpecified = true;
                    entity.validTo = ValidTo;
                }
                if (Numeric.HasValue)
                {
                    entity.numericSpecified = true;
                    entity.numeric = Numeric;
                }
                return XmlHelper.CreateElement(entity, typeof (CostUnitType)).OuterXml;
            }
        }

        /// <summary>
        /// With no references there is nothing to replace, so the mapping is ignored.
        /// </summary>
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
                    {"http://www.galbemex.com/OnDemand/CostUnitType_001", Resources.CostUnitTypeSchema}
                };
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, xmls);
        }
    }
}
