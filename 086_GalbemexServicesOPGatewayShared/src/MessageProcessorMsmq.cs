using System;
using System.Messaging;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// A common base class implementing MSMQ message consumer functionality
	/// </summary>
	/// <typeparam name="TMessage">Message type expected to be received. If data item received is not of this type, XML exception will be thrown.</typeparam>
	public abstract class MessageProcessorMsmq<TMessage> : IppReceiveMsmqUtility
	{
		/// <summary>
		/// Must be filled before Open or Close is called. Open attaches one peek handler to each
		/// queue, and Close detaches them.
		/// </summary>
		protected MessageQueue[] Receivers;

		/// <summary>
		/// Delay time to process again from the queue after a rollback
		/// </summary>
		public TimeSpan DelayAfterRollback { get; set; }

		private readonly Counter m_processingCounter;
		private bool m_isClosing;
		private bool m_isClosed;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="queueName">Name of the private queue to be processed</param>
		protected MessageProcessorMsmq(string queueName) : base(queueName)
		{
			m_processingCounter = new Counter();
		}

		/// <summary>
		/// Closes message listeners and waits for in-process messages to finish processing
		/// </summary>
		public void Close()
		{
			// Set before the listeners close, so peek callbacks still running stop receiving work
			// and do not re-arm BeginPeek.
			m_isClosing = true;
			OnClosing();

			foreach (MessageQueue queue in this.Receivers)
			{
				queue.PeekCompleted -= new PeekCompletedEventHandler(queue_PeekCompleted);
				queue.Close();
			}

			Logger.Log(LogLevel.Trace, string.Format("Closed {0} listeners for queue {1}", this.Receivers.Length, QueuePath));

			// Polls every 100 ms until no Handle call is running. There is no timeout, so a
			// Process that never returns blocks Close.
			while (IsProcessing)
				Thread.Sleep(100);

			IsOpen = false;
			m_isClosing = false;
			m_isClosed = true;
			OnClosed();
		}

		/// <summary>
		/// True if currently open
		/// </summary>
		public bool IsOpen { get; private set; }

		/// <summary>
		/// True if currently processing a message
		/// </summary>
		protected bool IsProcessing
		{
			get
			{
				return m_processingCounter.Value > 0;
			}
		}

		/// <summary>
		/// Event fired when closing logic begins but message processing may still continue
		/// </summary>
		protected virtual void OnClosing()
		{
		}

		/// <summary>
		/// Event fired when closing logic is done and all previously in-process messages are completed
		/// </summary>
		protected virtual void OnClosed()
		{
		}

		/// <summary>
		/// Event fired when opening begins
		/// </summary>
		protected virtual void OnOpening()
		{
		}

		/// <summary>
		/// Event fired after opening process is complete.
		/// </summary>
		protected virtual void OnOpened()
		{
		}

		/// <summary>
		/// Opens all message queue listeners associated with this aparticular processor instance.
		/// </summary>
		public void Open()
		{
			// Calling Open again while open does nothing, so handlers are never attached twice.
			if (this.IsOpen)
				return;

			// Cleared here so callbacks process messages again after a reopen.
			m_isClosed = false;

			OnOpening();

			foreach (MessageQueue queue in this.Receivers)
			{
				queue.PeekCompleted += new PeekCompletedEventHandler(queue_PeekCompleted);
				queue.BeginPeek();
			}

			Logger.Log(LogLevel.Trace, string.Format("Opened {0} listeners for queue {1}", this.Receivers.Length, QueuePath));

			IsOpen = true;
			OnOpened();
		}

		/// <summary>
		/// Processes a single individual message received.
		/// </summary>
		/// <param name="msg"></param>
		protected abstract void Process(TMessage msg);

		/// <summary>
		/// Calls the processor for a received message while tracking the messages in process
		/// </summary>
		private void Handle(Message message)
		{
			m_processingCounter.Increment();

			try
			{
				// If the body is not a TMessage, the cast throws. The transaction is then aborted
				// and the message stays on the queue.
				Process((TMessage)message.Body);
			}
			finally
			{
				// The decrement sits in finally so a throwing Process still lets Close finish
				// waiting.
				m_processingCounter.Decrement();
			}
		}
		
		private void queue_PeekCompleted(object sender, PeekCompletedEventArgs e)
		{
            MessageQueue queue = (MessageQueue)sender;
			try
			{
				// The peek only signals that a message is there. The message is taken by the
				// transactional Receive below.
				queue.EndPeek(e.AsyncResult);

				using (MessageQueueTransaction ts = new MessageQueueTransaction())
				{
					ts.Begin();
					try
					{
						using (Message message = queue.Receive(ts))
						{
							// While closing, the message is received but Commit is never reached.
							if ((!m_isClosed) && (!m_isClosing))
							{
								if (message != null)
									Logger.Log(LogLevel.Debug, "MSMQ " + message.Id + " message " + message.Label + " received from the queue");

								Handle(message);
								// Commit comes only after Handle returns. Any exception skips it
								// and goes to Abort.
								ts.Commit();

                                if (message != null)
                                    Logger.Log(LogLevel.Debug, "MSMQ " + message.Id + " message " + message.Label + " consumed and deleted from the queue");
                            }
						}
					}
					catch (Exception ex)
					{
						Logger.Log(LogLevel.Error, "Error while processing the message, rollingback the message in the queue", ex);
						ts.Abort();
						// This pauses the callback thread before the next peek, so a failing
						// message is not retried in a tight loop. The default TimeSpan.Zero gives
						// no pause.
						Thread.Sleep(DelayAfterRollback);
					}

					// Only one peek is kept outstanding per queue, and it is not re-armed during a
					// close.
					if ((!m_isClosed) && (!m_isClosing))
						queue.BeginPeek();
				}
			}
			catch (Exception ex)
			{
				// This covers failures of EndPeek, Begin and BeginPeek, which the inner catch does
				// not reach.
				Logger.Log(LogLevel.Error, "Error while receving the messages, trying to reconnect", ex);
				RecoverQueue(queue);
			}
		}

		private void RecoverQueue(MessageQueue queue)
		{
			string queueName = queue.Path;
			bool connected = false;
			// Retries without limit, waiting 2 seconds between attempts.
			while (!connected)
			{
				try
				{
					//close original queue
					queue.PeekCompleted -= new PeekCompletedEventHandler(queue_PeekCompleted);
					queue.Close();
					queue.Dispose();
					Thread.Sleep(2000);

					MessageQueue receive = new MessageQueue(queueName, QueueAccessMode.Receive);
					// Bodies are read as XML of type TMessage. SetAll loads every property,
					// including the Id and Label used in the log lines.
					receive.Formatter = new XmlMessageFormatter(new Type[] { typeof(TMessage) });
					receive.MessageReadPropertyFilter.SetAll();

					MessageQueue receiver = receive;
					receiver.PeekCompleted += new PeekCompletedEventHandler(queue_PeekCompleted);
					receiver.BeginPeek();
					int index = Array.IndexOf(this.Receivers, queue);
					if (index >= 0)
						this.Receivers[index] = receiver;
					connected = true;
					Logger.Log(LogLevel.Debug, "MSMQ consumer reconnected to the queue");
				}
				catch (Exception ex)
				{
					Logger.Log(LogLevel.Debug, string.Format("MSMQ consumer couldn't reconnect to the queue: {0}", ex));
				}
			}
		}
	}
}
