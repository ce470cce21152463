using System;
using System.Net;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// A common base class implementing core MSMQ receive functionality
	/// that can be distributed with Galbemex.Services.MessageDispatcher.Shared so that queue connection
	/// routine in MessageDispatcher itself does not need IOC
	/// </summary>
	/// 
	public class IppReceiveMsmqUtility
	{
		readonly string m_queueName;
		public string QueuePath { get; private set; }

		// Our loyal default IBasicLibLogger
		IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

		/// <summary>
		/// Client generally sets logger instance to be the same as the one in ODP codebase
		/// </summary>
		public IBasicLibLogger Logger
		{
			get { return m_logger; }
			set
			{
				if (value != null)
				{
					this.m_logger = value;
					// MSMQUtil is reached through its type name, so this logger is shared by every
					// user of MSMQUtil, not only by this instance.
					MSMQUtil.Logger = value;
				}
			}
		}

		/// <summary>
		/// Write a class that contains core MSMQ queue interfacing tasks.
		/// </summary>
		/// <param name="queueName">Name of the queue, the prefix ".\Private$" and suffix "@localhost" do not need to be added</param>
		public IppReceiveMsmqUtility(string queueName)
		{
			m_queueName = queueName;
			// A name such as "orders" gives the local private path ".\Private$\orders".
			this.QueuePath = string.Format(@".\Private$\{0}", m_queueName);
		}

		/// <summary>
		/// Delete queue, if exist
		/// </summary>
		public void DeleteQueue()
		{
			// Checking first turns deleting a missing queue into a no-op.
			if (CheckQueueExist())
				MSMQUtil.DeleteQueue(this.QueuePath);
		}

		/// <summary>
		/// Check if queue exist
		/// </summary>
		public bool CheckQueueExist()
		{
			return MSMQUtil.CheckQueueExist(this.QueuePath);
		}

		/// <summary>
		/// Provides full string path of the queue created for this server. Makes communication between servers easier.
		/// </summary>
		/// <param name="ip">Client's IP address. Sharepoint, for example, gets it from the current HTTP session.</param>
		/// <returns>Full queue name, eg IP_ODPreceive@localhost</returns>
		public string GetFormatQueueNameByIP(IPAddress ip)
		{
			CheckValid.PluginCheckNull("ip", ip);
			// Built from the bare queue name, not from QueuePath.
			return MSMQUtil.FormatQueueNameByIP(ip, m_queueName);
		}

		/// <summary>
		/// Provides full string path of the queue created for this server. Makes communication between servers easier.
		/// </summary>
		/// <param name="hostName">Object server hostname</param>
		/// <returns>Full queue name, eg object001_ODPreceive@localhost</returns>
		public string GetFormatQueueNameByHostName(string hostName)
		{
			CheckValid.PluginCheckNullOrEmpty("hostName", hostName);
			return MSMQUtil.FormatQueueNameByOS(hostName, m_queueName);
		}
	}
}
