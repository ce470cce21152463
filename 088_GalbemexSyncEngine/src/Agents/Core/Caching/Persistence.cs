/*
 * Adapts the binary persistence proxy to IPersistence by passing each call straight through, with
 * Save mapped to Update and Load mapped to Get.
 */
using Galbemex.SyncEngine.Agents.Proxy;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class Persistence : IPersistence
    {
        private readonly BinaryPersistenceProxy m_persistence;

        public Persistence(BinaryPersistenceProxy persistence)
        {
            m_persistence = persistence;
        }

        public string[] GetIds()
        {
            return m_persistence.GetIds();
        }

        public void Save(string id, byte[] data)
        {
            m_persistence.Update(id, data);
        }

        public byte[] Load(string id)
        {
            return m_persistence.Get(id);
        }

        public void Delete(string id)
        {
            m_persistence.Delete(id);
        }
    }
}
