/*
 * Removes expired caches in the background. Ten minutes after construction, a one-shot timer lists
 * the cache header keys in the binary store and builds a Cache for each, which deletes itself if
 * its expiry has passed.
 */
using System;
using System.Linq;
using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal class CacheCleanup : IDisposable
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(CacheCleanup).Name);
        private static readonly int s_dueTime = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

        private readonly ServiceIdentifier m_serviceIdentifier;
        private BinaryPersistenceProxy m_persistence;
        private System.Threading.Timer m_timer;

        public CacheCleanup(ServiceIdentifier serviceIdentifier, BinaryPersistenceProxy persistence)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_persistence = persistence;

            // A period of -1 turns off repetition, so the callback runs once per instance.
            m_timer = new System.Threading.Timer(CleanUp, "CleanUp...", s_dueTime, -1);
        }

        private void CleanUp(object data)
        {
            try
            {
                // Exceptions are caught and logged here because the callback runs on a thread-pool
                // thread, where an unhandled exception would end the process.
                CleanUp();
            }
            catch (Exception ex)
            {
                LogService.Error(m_serviceIdentifier, "{0} CleanUp Error : {1}", s_name, ex);
            }
        }

        private void CleanUp()
        {
            var ids = m_persistence.GetIds();

            if (ids != null)
            {
                var cacheIds = ids.Where(id => CacheId.IsCacheId(id));

                foreach (var id in cacheIds)
                {
                    // No codec is passed because deletion never decodes slice data. If one Cache
                    // cannot be read, the exception ends this run and the later ids are skipped.
                    var cache = new Cache(id, new Persistence(m_persistence));
                    cache.CleanUp();
                }
            }
        }

        public void Dispose()
        {
            if (m_timer != null)
            {
                m_timer.Dispose();
                m_timer = null;
            }

            if (m_persistence != null)
            {
                m_persistence = null;
            }
        }
    }
}
