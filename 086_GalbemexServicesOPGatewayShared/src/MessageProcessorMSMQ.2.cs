/*
 * Pulls messages of type TMessage from every queue in Receivers and passes each one to the
 * subclass's Process inside its own MSMQ transaction. Open hooks each queue's PeekCompleted and
 * starts an asynchronous peek. Each completion receives the message, commits if Process returns,
 * or aborts and sleeps for DelayAfterRollback if it throws, then peeks again. Close unhooks and
 * closes the queues, then waits until the shared processing counter drops to zero. Receivers must
 * be filled by the subclass before Open or Close is called, since both iterate it.
 */
using System;
using System.Transactions;
using System.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{
	public abstract class MessageProcessorMSMQ<TMessage> : IPPReceiveMSMQUtility
	{
        protected MessageQueue[] Receivers;
		private readonly Counter m_processingCounter;
		private bool m_isClosing;
		private bool m_isClosed;

		public TimeSpan DelayAfterRollback { get; set; }

		public MessageProcessorMSMQ(string queueName) : base(queueName)
		{
			m_processingCounter = new Counter();
		}


		public void Close()
		{
			m_isClosing = true;
			OnClosing();

			foreach (MessageQueue receiver in Receivers)
			{
				receiver.PeekCompleted -= queue_PeekCompleted;
				receiver.Close();
			}
			// Polls every 100 ms; any Process call still running keeps the counter above zero.
			while (IsProcessing)
			{
				System.Threading.Thread.Sleep(100);
			}

			IsOpen = false;
			m_isClosing = false;
			m_isClosed = true;

			OnClosed();
        }

		public bool IsOpen
		{
			get;
			private set;
		}

		protected bool IsProcessing
		{
			get { return m_processingCounter.Value > 0; }
		}

		protected virtual void OnClosing() { }
		protected virtual void OnClosed() { }
		protected virtual void OnOpening() { }
		protected virtual void OnOpened() { }

		protected abstract void Process(TMessage msg);

		public void Open()
		{
			if (IsOpen)
				return;

			m_isClosed = false;
            
			OnOpening();

			foreach (MessageQueue receiver in Receivers)
			{
				receiver.PeekCompleted += queue_PeekCompleted;
				receiver.BeginPeek();
			}
			IsOpen = true;

			OnOpened();
		}

		/// <summary>
		/// The counter brackets Process even when it throws, so Close can wait for work in flight.
		/// </summary>
		private void Handle(Message message)
		{
			m_processingCounter.Increment();

			try
			{
				Process((TMessage)message.Body);
			}
			finally
			{
				m_processingCounter.Decrement();
			}
		}

		private void queue_PeekCompleted(object sender, PeekCompletedEventArgs e)
		{
			MessageQueue q = (MessageQueue)sender;
			try
			{
				q.EndPeek(e.AsyncResult);

				using (MessageQueueTransaction t = new MessageQueueTransaction())
				{
					t.Begin();
					try
					{
						using (Message msg = q.Receive(t))
						{
						    if (!m_isClosed && !m_isClosing)
						    {
						        Handle(msg);
						        t.Commit();    
						    }	
						}
					}
					catch (Exception exc)
					{
						// Aborting rolls the receive back, so the message stays on the queue and
						// is peeked again after the delay.
						t.Abort();
						System.Diagnostics.Trace.WriteLine(exc.Message);
						System.Threading.Thread.Sleep(DelayAfterRollback);
					}

				    if (!m_isClosed && !m_isClosing)
				    {
					    q.BeginPeek();	
				    }
				}
			}
			catch (Exception)
			{
				// Reached when the peek or the transaction itself fails rather than Process, and
				// the queue object is replaced.
				RecoverQueue(q);
			}
		}

		private void RecoverQueue(MessageQueue queue)
		{
		    string queuePath = queue.Path;
		    bool opened = false;

		    // Retries without limit, waiting two seconds before each attempt, and swallows every
		    // failure until a new queue opens.
		    while (!opened)
		    {
		        try
		        {
                    queue.PeekCompleted -= queue_PeekCompleted;
		            queue.Close();
		            queue.Dispose();

		            System.Threading.Thread.Sleep(2000);

		            MessageQueue newQueue = new MessageQueue(queuePath, QueueAccessMode.Receive);
		            // The formatter is set for TMessage so that Handle can cast message.Body.
		            newQueue.Formatter = new XmlMessageFormatter(new Type[] {typeof (TMessage)});

		            MessageQueue queueToProcessMessage = newQueue;
		            queueToProcessMessage.MessageReadPropertyFilter.SetAll();
		            queueToProcessMessage.PeekCompleted += queue_PeekCompleted;
		            queueToProcessMessage.BeginPeek();
		            // The new queue takes the old one's slot so a later Close unhooks and closes
		            // it; if the old queue is not found, the new one is not stored.
		            int index = Array.IndexOf(Receivers, queue);
		            if (index >= 0)
		                Receivers[index] = queueToProcessMessage;

		            opened = true;
		        }
		        catch{}
		    }
		}

	}
}
