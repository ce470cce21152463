/*
 * Pairs a cached value with a deletion flag, so marked entries stay in place until discarded.
 */
using System;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Agents.Proxy
{
    class DataBaseItem<T>
    {
        public T Item
        {
            get;
            set;
        }

        public Boolean Deleted
        {
            get;
            set;
        }
    }
}
