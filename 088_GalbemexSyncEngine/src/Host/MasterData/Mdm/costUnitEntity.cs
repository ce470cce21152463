/*
 * Holds a cost unit with links to its parent cost unit and its cost unit type as EntityId values,
 * and writes it out as CostUnit XML. References reports those links.
 * SerializedDataWithReferencesReplaced writes XML using mapped public ids without changing the
 * object, while UpdateReferences swaps the stored ids in place. Every serialization path goes
 * through CreateXml, and ValidatePayload checks its output against the CostUnit schema resource.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class CostUnitEntity : IEntity
    {
        public string Name { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Null means the cost unit has no parent, so no parent link is reported or mapped.
        /// </summary>
        public EntityId? ParentId { get; set; }
        public EntityId CostUnitTypeId { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public bool? Suspended { get; set; }

        IEnumerable<EntityId> IEntity.References
        {
            get
            {
                // A new list is built on every read, holding the parent first (if any), then the
                // type id unless IsEmpty reports it empty.
                var references = new List<EntityId>();
                if (ParentId.HasValue)
                {
                    references.Add(ParentId.Value);
                }
                if (!CostUnitTypeId.IsEmpty())
                {
                    references.Add(CostUnitTypeId);
                }
                return references;
            }
        }

        string IEntity.SerializedData
        {
            get { return CreateXml(CostUnitTypeId.PublicId, ParentId); }
        }

        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            var typePublicId = CostUnitTypeId.PublicId;
            var parentId = ParentId;

            // Each pair maps a current id (Item1) to its replacement (Item2). Only the public ids
            // are swapped into the XML, and the entity itself stays unchanged.
            foreach (var reference in referencesExternalIds)
            {
                // The else means that when one pair matches both ids, only the type id is replaced
                // in that pass.
                if (reference.Item1.Equals(CostUnitTypeId))
                {
                    typePublicId = reference.Item2.PublicId;
                }
                else if (ParentId.HasValue && reference.Item1.Equals(ParentId.Value))
                {
                    // Keeps the parent's original Type and takes only the replacement's PublicId.
                    parentId = new EntityId
                        {
                            PublicId = reference.Item2.PublicId,
                            Type = ParentId.Value.Type
                        };
                }
            }
            return this.CreateXml(typePublicId, parentId);
        }

        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            if (referencesExternalIds != null)
            {
                foreach (var reference in referencesExternalIds)
                {
                    // Unlike the XML path, this replaces the whole EntityId, Type included, and
                    // checks both links for every pair.
                    if (ParentId.HasValue && ParentId.Value.Equals(reference.Item1))
                    {
                        ParentId = reference.Item2;
                    }
                    if (!CostUnitTypeId.IsEmpty() && CostUnitTypeId.Equals(reference.Item1))
                    {
                        CostUnitTypeId = reference.Item2;
                    }
                }
            }
        }

        void IEntity.ValidatePayload()
        {
            var xmls = new Dictionary<string, string>
                {
                    {"http://www.galbemex.com/OnDemand/CostUnit_001", Resources.CostUnitSchema}
                };
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, xmls);
        }

        /// <summary>
        /// validFrom and validTo are always marked specified, so a null date is still written as a
        /// nil element. Suspended is written only when it has a value.
        /// </summary>
        private string CreateXml(string costUnitTypeId, EntityId? parentId)
        {
            var entity = new CostUnit();
            entity.name = Name;
            entity.number = Number;

            if (parentId.HasValue)
            {
                entity.parentId = parentId.Value.PublicId;
            }
            entity.costUnitTypeId = costUnitTypeId;

            entity.validFrom = ValidFrom;
            entity.validFromSpecified = true;

            entity.validTo = ValidTo;
            entity.validToSpecified = true;

            if (Suspended.HasValue)
            {
                entity.suspendedSpecified = true;
                entity.suspended = Suspended;
            }
            return XmlHelper.CreateElement(entity, typeof(CostUnit)).OuterXml;
        }
    }
}
