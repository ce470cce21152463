/*
 * Turns CostUnit XML into a CostUnitEntity, converting the plain string ids into typed EntityId
 * links.
 */
using System.IO;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class CostUnitEntityParser : IEntityParser
    {
        public IEntity Parse(string entity)
        {
            using (var reader = new StringReader(entity))
            {
                var xmlSerializer = new XmlSerializer(typeof(CostUnit));
                // The as cast yields null instead of throwing when the result is not a CostUnit,
                // and the method then returns null.
                var deserialized = xmlSerializer.Deserialize(reader) as CostUnit;
                
                if (deserialized == null)
                {
                    return null;
                }

                var costUnitEntity = new CostUnitEntity();
                costUnitEntity.Name = deserialized.name;
                costUnitEntity.Number = deserialized.number;
                if (deserialized.parentId != null)
                {
                    // A missing parentId element leaves ParentId null. A present one is typed as a
                    // cost unit.
                    costUnitEntity.ParentId = new EntityId { Type = MasterDataTypes.CostUnit, PublicId = deserialized.parentId };
                }
                // Built even when costUnitTypeId is absent, in which case PublicId is null.
                costUnitEntity.CostUnitTypeId = new EntityId { Type = MasterDataTypes.CostUnitType, PublicId = deserialized.costUnitTypeId };

                // XmlSerializer sets the Specified flags when it reads the element, so absent
                // dates and suspended stay null.
                if (deserialized.validFromSpecified)
                {
                    costUnitEntity.ValidFrom = deserialized.validFrom;
                }
                if (deserialized.validToSpecified)
                {
                    costUnitEntity.ValidTo = deserialized.validTo;
                }
                if (deserialized.suspendedSpecified)
                {
                    costUnitEntity.Suspended = deserialized.suspended;
                }
                return costUnitEntity;
            }
        }
    }
}
