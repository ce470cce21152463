using System;

namespace Galbemex.SyncEngine.Agents.Core
{
    /// <summary>
    /// Holds a monitor on a shared object for the length of a using block, so at most one holder
    /// per lock object runs at a time.
    /// </summary>
    class CoreAgentLock : IDisposable
    {
        private readonly object m_companyLock;
        private readonly Action m_onLockAquired;
        private readonly Action m_onLockReleased;
        private bool m_acquiredLock;

        /// <summary>
        /// Takes a monitor lock and invokes a action when the lock is taken.
        /// On dispose, unlocks the monitor lock and invokes a second action when the lock is released.
        /// This should be used as a block eg.:
        /// using(new CoreAgentLock())
        /// {
        ///     //some code
        /// }
        /// </summary>
        public CoreAgentLock(object companyLock, Action onLockAquired, Action onLockReleased)
        {
            m_companyLock = companyLock;
            m_onLockAquired = onLockAquired;
            m_onLockReleased = onLockReleased;
            m_acquiredLock = false;
      
            //Wait for company lock
            System.Threading.Monitor.Enter(m_companyLock, ref m_acquiredLock);

            // If this callback throws, the constructor fails and no object is returned to dispose,
            // so the monitor stays held by this thread.
            m_onLockAquired.Invoke();
        }

        public void Dispose()
        {
            // Errors from the release callback are swallowed; the monitor has already been
            // released by then.
            try
            {
                if (m_acquiredLock == true)
                {
                    //Unlock lock
                    System.Threading.Monitor.Exit(m_companyLock);
                    m_onLockReleased.Invoke();
                }
            }
            catch
            {
                //Ignore
            }
        }
    }
}
