/*
 * Turns CostUnitType XML into a CostUnitTypeEntity. Name is always copied, and the optional values
 * are copied only when present.
 */
using System.IO;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class CostUnitTypeEntityParser : IEntityParser
    {
        public IEntity Parse(string entity)
        {
            using (var reader = new StringReader(entity))
            {
                var xmlSerializer = new XmlSerializer(typeof(CostUnitType));
                // The as cast yields null instead of throwing when the result is not a
                // CostUnitType, and the caller then gets null.
                var deserialized = xmlSerializer.Deserialize(reader) as CostUnitType;

                if (deserialized == null)
                {
                    return null;
                }

                // Name is copied as is, so an absent or nil name element gives a null Name.
                var costUnitTypeEntity = new CostUnitTypeEntity();
                costUnitTypeEntity.Name = deserialized.name;

                // Optional values stay null when their Specified flag is false.
                if (deserialized.dimensionSpecified)
                {
                    costUnitTypeEntity.Dimension = deserialized.dimension;
                }
                if (deserialized.validFromSpecified)
                {
                    costUnitTypeEntity.ValidFrom = deserialized.validFrom;
                }
                if (deserialized.validToSpecified)
                {
                    costUnitTypeEntity.ValidTo = deserialized.validTo;
                }
                if (deserialized.numericSpecified)
                {
                    costUnitTypeEntity.Numeric = deserialized.numeric;
                }
                return costUnitTypeEntity;
            }
        }
    }
}
