using System;
using System.Collections.Generic;
using System.Threading;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Agents.Core
{
    /// <summary>
    /// Takes care of needs for synchronizing on following levels:
    ///
    /// 1) One lock per company
    /// Synchronizer may be synchronizing two different companies at the same time.
    ///
    /// 2) One lock for communication with DCCT.
    ///
    /// In code only 1) is taken into consideration. When communicating with DCCT in a specific company
    /// both locks will be used.
    /// (according to avoiding deadlocks principals, always lock company then integration - 
    /// unlock the same as locking but in reverse)
    /// </summary>
    internal class CoreAgentScheduler
    {
        private readonly object m_internalLock;
        private readonly Dictionary<Company, Object> m_externalLocks;
        /// <summary>
        /// Counter of held locks, changed only through the callbacks passed to each CoreAgentLock.
        /// Nothing here reads it.
        /// </summary>
        private int m_numberOfLocksAquired;

        public CoreAgentScheduler()
        {
            m_internalLock = new Object();
            m_externalLocks = new Dictionary<Company, Object>();
        }

        public CoreAgentLock Lock(Company company)
        {
            Object externalLock = null;
            // Only the dictionary lookup and insert run under the internal lock. The wait for the
            // company lock happens in the CoreAgentLock constructor, outside it, so one busy
            // company never blocks another.
            lock (m_internalLock)
            {
                externalLock = AquireLockFor(company);
            }

            return new CoreAgentLock(externalLock, () => Interlocked.Add(ref m_numberOfLocksAquired, 1), () => Interlocked.Add(ref m_numberOfLocksAquired, -1));
        }

        /// <summary>
        /// Caller must hold m_internalLock. Dictionary is not thread safe, and two threads racing
        /// here could create two lock objects for one company.
        /// </summary>
        private Object AquireLockFor(Company company)
        {
            Object externalLock = null;
            if (!m_externalLocks.TryGetValue(company, out externalLock))
            {
                externalLock = new Object();
                // Entries are never removed, so a company always maps to the same lock object for
                // the life of the scheduler.
                m_externalLocks[company] = externalLock;
            }

            return externalLock;
        }
    }
}
