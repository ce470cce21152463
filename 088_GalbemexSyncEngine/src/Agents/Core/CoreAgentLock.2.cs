/*
 * Holds a monitor on a given object from construction until Dispose, running the lock callback
 * once the monitor is taken. Dispose releases the monitor at most once and must run on the
 * acquiring thread.
 */
using System;

namespace Galbemex.SyncEngine.Agents.Core
{
    //LockInstance wraps a lock object it aquires when created and release when disposed
    internal class CoreAgentLock : IDisposable
    {
        private Action m_dispose;
        private object m_lock;
        private bool m_disposed;

        public CoreAgentLock(object objectToLock, Action lockCallback, Action unlockCallback)
        {
            m_disposed = false;

            m_lock = objectToLock;
            m_dispose = unlockCallback;

            System.Threading.Monitor.Enter(m_lock);
            lockCallback();
        }

        public void Dispose()
        {
            if (!m_disposed)
                System.Threading.Monitor.Exit(m_lock);

            m_disposed = true;
        }
    }
}
