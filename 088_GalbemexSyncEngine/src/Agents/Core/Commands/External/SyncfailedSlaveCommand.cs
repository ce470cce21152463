/*
 * Turns a sync-failure message into notifications, one for each acknowledged entity. Execute
 * parses the body into groups and passes each group to ProcessGroup with a 1-based index, which is
 * used only in log lines. For each entity, the external-to-internal conversion runs against the
 * entity record store before the entity's id and acknowledgement are read. An entity without an
 * acknowledgement is logged as a warning and skipped. Every other entity gets a Notification that
 * carries the acknowledgement's code and description plus the entity data, and it is handed to the
 * core notifier for the company.
 */
using System;
using System.ServiceProcess;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
	internal class SyncfailedSlaveCommand : IExternalCommand
	{
		/// <summary>
		/// Class name in brackets, used as a prefix on log lines.
		/// </summary>
		private static readonly string s_name;
		private readonly Company m_company;
		private readonly Guid m_messageId;
		private readonly string m_type;
		private readonly string m_body;
		private readonly CoreContext m_coreContext;
		private readonly ServiceIdentifier m_serviceIdentifier;

		static SyncfailedSlaveCommand()
		{
			s_name = string.Format("[{0}]", typeof(SyncfailedSlaveCommand).Name);
		}

		#region Constructor(s)

		public SyncfailedSlaveCommand(ExternalMessage message, CoreContext coreContext)
		{
			OperationId = message.OperationId;
			m_company = message.Company;
			m_messageId = message.Id;
			m_type = message.PayloadType;
			m_body = message.Body;
			m_coreContext = coreContext;
			m_serviceIdentifier = m_coreContext.ServiceIdentifier;
		}

		#endregion Constructor(s)

		#region IExternalCommand

		public Guid OperationId { get; set; }

		public void Execute()
		{
			LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] Company [{2}] PayloadType [{3}] ",
				s_name, m_messageId, m_company, m_type);
			
			var externalData = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);
			var index = 1;
			foreach (var item in externalData.Groups)
			{
				ProcessGroup(item, index);
				index++;
			}
		}

		#endregion IExternalCommand

		#region Working Methods

		private void ProcessGroup(ExternalEntityGroup group, int index)
		{
			LogService.Information(m_serviceIdentifier, OperationId,
				"{0} Process MessageId [{1}] Group [{2}]", s_name, m_messageId, index);
			foreach (var item in group)
			{
				// The notification carries the operation id as a string.
				var operationId = OperationId.ToString();

				Util.ConvertFromExternalToInternalEntity(m_company, item, m_coreContext.EntityRecordPersistence);

				var entityId = item.Id;
				var acknowledge = item.Acknowledge;

				// The acknowledgement is nullable; when it is missing, nothing is notified for
				// this entity and the loop continues.
				if (acknowledge == null)
				{
					LogService.Warning(m_serviceIdentifier, OperationId,
						"{0} Process MessageId [{1}] Group [{2}] Acknowledge is null for EntityId [{3}]", s_name, m_messageId, index, entityId);
					continue;
				}

				var notification = new Notification { OperationId = operationId };
				notification.NotificationData = new NotificationData { Code = acknowledge.Value.Code, Description = acknowledge.Value.Description };
				notification.AddExternalEntity(entityId, item.Data, notification.NotificationData);

				m_coreContext.Notify.Notify(m_company, notification);
			}
		}

		#endregion Working Methods
	}
}
