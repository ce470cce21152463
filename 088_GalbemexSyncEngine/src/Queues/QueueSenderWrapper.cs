/*
 * Sends a message within a time limit. Each Send runs Push on a thread-pool task, which opens a
 * new queue sender for that one message, and waits up to the timeout in milliseconds for the
 * result. Push catches every exception, so a failed send shows up as false rather than as a
 * faulted task.
 */
using System;
using System.Threading.Tasks;
using Galbemex.SyncEngine.Misc.Logging;


namespace Galbemex.SyncEngine.Queues
{
    public class QueueSenderWrapper<T>
    {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly string m_name;
        private readonly string m_queueName;
        private readonly int m_timeOut;

        public QueueSenderWrapper(ServiceIdentifier serviceIdentifier, string queueName, int timeOut)
        {
            m_serviceIdentifier = serviceIdentifier;
            m_name = string.Format("[{0} - {1}]", typeof(QueueSenderWrapper<T>).Name, queueName);
            m_queueName = queueName;
            m_timeOut = timeOut;

            LogService.Verbose(m_serviceIdentifier, "{0} CTOR(...) with timeout {1}", m_name, m_timeOut);
        }

        public bool Send(T message)
        {
            LogService.Verbose(m_serviceIdentifier, "{0} Send-ing({1})", m_name, message);

            var task = Task<bool>.Factory.StartNew(() =>
            {
                return Push(message);
            });

            // Task.Wait treats -1 as no limit and 0 as an immediate check. With a timeout of 5000,
            // a send still running after 5 seconds makes this false.
            if (task.Wait(m_timeOut))
            {
                LogService.Verbose(m_serviceIdentifier, "{0} Sent {1} in allocated TimeOut: {2} ms", m_name, message, m_timeOut);
                return task.Result;
            }

            LogService.Information(m_serviceIdentifier, "{0} TaskStatus : {1}", m_name, task.Status);

            // The task may finish between the end of the wait and this check; its result is then
            // used after all.
            if (task.Status == TaskStatus.RanToCompletion)
            {
                return task.Result;
            }

            if (task.Status == TaskStatus.Faulted || task.Status == TaskStatus.Canceled)
            {
                task.Dispose();
            }

            // The timed-out task is not cancelled, so the message can still reach the queue after
            // false is returned.
            LogService.Error(m_serviceIdentifier, "{0} Failed to send {1} in allocated TimeOut: {2} ms", m_name, message, m_timeOut);
            return false;
        }


        private bool Push(T message)
        {
            try
            {
                LogService.Verbose(m_serviceIdentifier, "{0} Push({1})",
                    m_name, message);
                using (QueueSender<T> sender = new QueueSender<T>(m_serviceIdentifier, m_queueName))
                {
                    return sender.Send(message);
                }
            }
            catch (Exception e)
            {
                LogService.Error(m_serviceIdentifier, "{0} Error occured wile trying to cache client request : {1}",
                    m_name, e.ToString());
                return false;
            }
        }
    }
}
