using System;
using System.Threading.Tasks;
using Apache.NMS;
using System.Collections.Generic;

namespace Galbemex.Services.MGOPGCommon.Shared.Messaging
{
	/// <summary>
	/// Contains utility functions used for Message Router
	/// </summary>
	public static class MRActiveMQUtils
	{
		/// <summary>
		/// Helper function to create NMS's MapMessage consistently.
		/// </summary>
		/// <param name="producer">The <see cref="IMessageProducer"/>.</param>
		/// <param name="bytesKey">The key for the byte message.</param>
		/// <param name="bytesValue">The byte message.</param>
		/// <param name="stringKey">The key for the string message.</param>
		/// <param name="stringValue">The string message.</param>
		/// <returns>
		/// The map message consumed.
		/// </returns>
		public static IMapMessage CreateMapMessage(IMessageProducer producer, string bytesKey, byte[] bytesValue, string stringKey, string stringValue)
		{
			// The bytes are always set under bytesKey; the string entry is added only when it is
			// non-empty.
			IMapMessage mq = producer.CreateMapMessage();
			mq.Body.SetBytes(bytesKey, bytesValue);
			if (!string.IsNullOrEmpty(stringValue))
			{
				mq.Body.SetString(stringKey, stringValue);
			}

			return mq;
		}

		/// <summary>
		/// Creates the consumers.
		/// </summary>
		/// <param name="session">The session.</param>
		/// <param name="queue">The queue.</param>
		/// <param name="count">The count.</param>
		/// <returns></returns>
		public static IMessageConsumer[] CreateConsumers(ISession session, IQueue queue, int count)
		{
			List<IMessageConsumer> consumerList = new List<IMessageConsumer>();
			// A count of zero or less still creates one consumer, so the result is never empty.
			int noQueues = count <= 0 ? 1 : count;
			for (int i = 0; i < noQueues; i++)
			{
				IMessageConsumer consumer = session.CreateConsumer(queue);
				consumerList.Add(consumer);
			}
			return consumerList.ToArray();
		}

		/// <summary>
		/// Helper function to create NMS's MapMessage consistently.
		/// </summary>
		/// <param name="producer">The <see cref="IMessageProducer"/>.</param>
		/// <param name="bytesKey">The key for the byte message.</param>
		/// <param name="bytesValue">The byte message.</param>
		/// <param name="stringKey">The key for the string message.</param>
		/// <param name="stringValue">The string message.</param>
		/// <returns>
		/// The map message consumed.
		/// </returns>
		public static async Task<IMapMessage>CreateMapMessageAsync(IMessageProducer producer, string bytesKey, byte[] bytesValue, string stringKey, string stringValue)
		{
			// Same as CreateMapMessage, using the asynchronous producer call.
			IMapMessage mq = await producer.CreateMapMessageAsync();
			mq.Body.SetBytes(bytesKey, bytesValue);
			if (!string.IsNullOrEmpty(stringValue))
			{
				mq.Body.SetString(stringKey, stringValue);
			}

			return mq;
		}

		/// <summary>
		/// Creates the consumers.
		/// </summary>
		/// <param name="session">The session.</param>
		/// <param name="queue">The queue.</param>
		/// <param name="count">The count.</param>
		/// <returns></returns>
		public static async Task<IMessageConsumer[]> CreateConsumersAsync(ISession session, IQueue queue, int count)
		{
			List<IMessageConsumer> consumerList = new List<IMessageConsumer>();
			// Consumers are created one after another, each awaited before the next.
			int noQueues = count <= 0 ? 1 : count;
			for (int i = 0; i < noQueues; i++)
			{
				IMessageConsumer consumer = await session.CreateConsumerAsync(queue);
				consumerList.Add(consumer);
			}
			return consumerList.ToArray();
		}		
	}
}
