using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Proxy
{
    /// <summary>
    /// Thin pass-through to the host's binary store; nothing is cached here, so every call reaches
    /// the host directly and changes are not held back for a flush.
    /// </summary>
    internal class BinaryPersistenceProxy
    {
        private readonly IBinaryPersistence m_binaryPersistence;

        #region Constructor

        public BinaryPersistenceProxy(IBinaryPersistence binaryPersistence)
        {
            m_binaryPersistence = binaryPersistence;
        }

        #endregion

        #region Interface

        /// <summary>
        /// <para>Returns all binary data ids.</para>
        /// </summary>
        public string[] GetIds()
        {
            return m_binaryPersistence.GetIds();
        }

        /// <summary>
        /// <para>Returns binary data with given id.</para>
        /// </summary>
        public byte[] Get(string id)
        {
            // Whatever the host returns for an unknown id is passed back unchanged.
            return m_binaryPersistence.Get(id);
        }

        /// <summary>
        /// <para>Add or update given binary data and id.</para>
        /// </summary>
        public void Update(string id, byte[] data)
        {
            m_binaryPersistence.Update(id, data);
        }

        /// <summary>
        /// <para>Removes given binary data and id.</para>
        /// </summary>
        public void Delete(string id)
        {
            m_binaryPersistence.Delete(id);
        }

        #endregion
    }
}
