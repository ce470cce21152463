/*
 * Runs one or more queue listeners on the same queue and routes every message they receive to a
 * single handler. The constructor checks its arguments and starts each listener on its own
 * thread-pool task. It therefore returns before any listener is running, and
 * NumberOfQueueListeners can sit below the requested count for a while, or stay below it if a
 * start fails. Listeners join a shared list under a lock that Dispose also takes, and the disposed
 * flag set there makes late-starting listeners dispose themselves instead of joining.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Queues
{
    public class QueueListenerWrapper<T> : IDisposable
    {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_name;
        private string m_queueName;
        private QueueMessageHandler<T> m_listenerDelegate;
        private List<QueueListener<T>> m_queueListeners;
        private bool m_treatAlsoPeekedMessages;
        private bool m_disposed;

        public QueueListenerWrapper(ServiceIdentifier serviceIdentifier,
            string queueName,
            QueueMessageHandler<T> handler,
            bool treatAlsoPeekedMessages,
            int numberOfListeners = 1)
        {
            // An empty name is rejected with the same ArgumentNullException as a null one.
            if (string.IsNullOrEmpty(queueName))
            {
                throw new ArgumentNullException("queueName");
            }

            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }

            m_serviceIdentifier = serviceIdentifier;
            m_name = string.Format("[{0} - {1}]", typeof(QueueListenerWrapper<T>).Name, queueName);
            m_queueName = queueName;
            m_listenerDelegate = handler;
            m_queueListeners = new List<QueueListener<T>>();
            m_treatAlsoPeekedMessages = treatAlsoPeekedMessages;

            LogService.Verbose(m_serviceIdentifier, "{0} CTOR(...)", m_name);

            // When peeked messages are also handled, the count is forced to 1; a count of 0 or
            // less starts no listener at all.
            if (treatAlsoPeekedMessages && numberOfListeners > 1)
            {
                LogService.Warning(m_serviceIdentifier, "'TreatAlsoPeekedMessages' is enabled. Many listeners for a queue are not allowed in this case. Only one listener will be set.");
                numberOfListeners = 1;
            }

            StartListeningQ(numberOfListeners);

        }

        public void Dispose()
        {
            lock (m_queueListeners)
            {
                // Set inside the lock so that a start task taking the lock afterwards sees it and
                // disposes its new listener.
                m_disposed = true;
                try
                {
                    foreach (QueueListener<T> listener in m_queueListeners)
                    {
                        try
                        {
                            listener.Dispose();
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    // The list is cleared even when disposing a listener throws, since those
                    // errors are swallowed.
                    m_queueListeners.Clear();
                }
            }

            // Set outside the lock; a message handled after this point fails on the null delegate,
            // is logged, and yields false.
            m_listenerDelegate = null;
        }

        /// <summary>
        /// Returns number of QueueListener inside QueueListenerWrapper
        /// </summary>
        public Int32 NumberOfQueueListeners
        {
            get { return m_queueListeners.Count; }
        }

        private void StartListeningQ(int numberOfListeners)
        {
            // All start tasks share this through the closure and count it down with Interlocked on
            // each failed start, so 0 means every start failed. Example: 3 requested and 3
            // failures give 2, 1, 0, and the last one logs the error.
            int numberOfPotentialListeners = numberOfListeners;

            LogService.Verbose(m_serviceIdentifier, "{0} StartListeningQ. Number of listeners: {1}", m_name, numberOfListeners);

            for (var i = 0; i < numberOfListeners; i++)
            {
                Task.Factory.StartNew(() =>
                {
                    QueueListener<T> queueListener = null;
                    try
                    {
                        queueListener = new QueueListener<T>(m_serviceIdentifier, m_queueName, m_treatAlsoPeekedMessages);
                        queueListener.Start(MessageHandler);
                        // Several start tasks add to the same list at once, so the add is locked;
                        // Dispose takes the same lock; NumberOfQueueListeners reads the list without it.
                        lock (m_queueListeners)
                        {
                            if (m_disposed)
                            {
                                try
                                {
                                    queueListener.Dispose();
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                m_queueListeners.Add(queueListener);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Interlocked.Decrement(ref numberOfPotentialListeners);
                        LogService.Warning(m_serviceIdentifier, "{0} StartListeningQ (...). Number of potential listeners: {1}, Exception occured: {2}",
                            m_name, numberOfPotentialListeners, e);
                        if (numberOfPotentialListeners == 0)
                        {
                            LogService.Error(m_serviceIdentifier, "{0} StartListeningQ (...).  No listeners have been added!", m_name);
                        }

                        // A listener built before the failure, for example when Start throws, is
                        // disposed so its queue handle is released.
                        if (null != queueListener)
                        {
                            queueListener.Dispose();
                            queueListener = null;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Errors from the handler are logged and turned into false, so they never reach the
        /// listener.
        /// </summary>
        private bool MessageHandler(T message)
        {
            LogService.Verbose(m_serviceIdentifier, "{0} MessageHandler: {1}", m_name, message);

            try
            {
                return m_listenerDelegate(message);
            }
            catch (Exception e)
            {
                LogService.Error(m_serviceIdentifier, "{0} MessageHandler Exception: {1}", m_name, e);
            }
            return false;
        }
    }
}
