using System.IO;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    /// <summary>
    /// Reads CostUnitType XML into a CostUnitTypeEntity.
    /// </summary>
    public sealed class CostUnitTypeEntityParser : IEntityParser
    {
        public IEntity Parse(string entity)
        {
            using (var reader = new StringReader(entity))
            {
                var xmlSerializer = new XmlSerializer(typeof(CostUnitType));
                var deserialized = xmlSerializer.Deserialize(reader) as CostUnitType;

                // A root that is not a CostUnitType gives null.
                if (deserialized == null)
                {
                    return null;
                }

                var costUnitTypeEntity = new CostUnitTypeEntity();
                costUnitTypeEntity.Name = deserialized.name;

                // Only name and dimension are read. ValidFrom, ValidTo and Numeric stay null after
                // parsing.
                if (deserialized.dimensionSpecified)
                {
                    costUnitTypeEntity.Dimension = deserialized.dimension;
                }
                return costUnitTypeEntity;
            }
        }
    }
}
