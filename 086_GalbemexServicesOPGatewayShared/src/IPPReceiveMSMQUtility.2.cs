/*
 * Wraps one private MSMQ queue name, building its local path ".\Private$\name" once and passing
 * that path or the bare name to MSMQUtil for existence checks, deletion and remote format names
 * built from an IP address or a host name.
 */
using System.Transactions;
using MQ = System.Messaging;
using System.Net;

namespace Galbemex.Services.OPGateway.Shared
{
    public class IPPReceiveMSMQUtility
	{
		private readonly string m_queueName;

		public string QueuePath { get; private set; }

		public IPPReceiveMSMQUtility(string queueName)
		{
			m_queueName = queueName;
			QueuePath = string.Format(@".\Private$\{0}", m_queueName);
		}

		public void DeleteQueue()
		{
			// Deleting a queue that does not exist is a no-op.
			if (CheckQueueExist())
			{
				MSMQUtil.DeleteQueue(QueuePath);
			}
		}

		public bool CheckQueueExist()
		{
			return MSMQUtil.CheckQueueExist(QueuePath);
		}

		public string GetFormatQueueNameByIP(IPAddress ip)
		{
			return MSMQUtil.FormatQueueNameByIP(ip, m_queueName);
		}

		public string GetFormatQueueNameByHostName(string hostName)
		{
			return MSMQUtil.FormatQueueNameByOS(hostName, m_queueName);
		}
	}
}
