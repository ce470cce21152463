/*
 * Generic IEntityParser that turns an XML string straight into a T with XmlSerializer, for entity
 * classes that are themselves the serializable XML type.
 */
using System.IO;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData
{
    public class BaseEntityParser<T> : IEntityParser where T: class, IEntity
    {
        public IEntity Parse(string entity)
        {
            using (var reader = new StringReader(entity))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                return xmlSerializer.Deserialize(reader) as T;
            }
        }
    }
}
