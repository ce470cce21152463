/*
 * Forwards notifications and accept calls for resync, restore and sync changes to the wrapped
 * INotify for one company, passing arguments and results through unchanged and keeping no state
 * besides that instance.
 */
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Proxy
{
    class NotifyProxy
    {
        private readonly INotify m_notify;

        #region Constructor

        /// <summary>
        /// The given INotify is kept as is; a null argument is stored and only fails with an
        /// exception on the first forwarded call.
        /// </summary>
        public NotifyProxy(INotify notify)
        {
            m_notify = notify;
        }

        #endregion

        #region Interface


        /// <summary>
        /// <para>Sends notification.</para>
        /// </summary>
        public void Notify(Company company, Notification notification)
        {
            m_notify.Notification(company, notification);
        }

        /// <summary>
        /// <para>Sends accepting.</para>
        /// </summary>
        public bool Accept(Company company, ResyncChange[] changes)
        {
            // Returns the host's answer unchanged; which Accept overload runs is picked at compile
            // time by the element type of the array.
            return m_notify.Accept(company, changes);
        }

        /// <summary>
        /// <para>Sends restore accepting.</para>
        /// </summary>
        public bool Accept(Company company, RestoreChange[] changes)
        {
            return m_notify.Accept(company, changes);
        }

        /// <summary>
        /// <para>Sends accepting.</para>
        /// </summary>
        public bool Accept(Company company, SyncChange[] changes)
        {
            return m_notify.Accept(company, changes);
        }

        #endregion
    }
}
