using System;

namespace Galbemex.Services.MGOPGCommon.Shared.Messaging
{
	/// <summary>
	/// holds all the message header property names when (Message Router) sending message 
	/// </summary>
	public static class MessageHeaderPropertyNames
	{
		/// <summary>
		/// message company
		/// </summary>
		public const string ID_COMPANY = "IdCompany";

		/// <summary>
		/// message id
		/// </summary>
		public const string ID_MESSAGE = "IdMessage";

		/// <summary>
		/// id snapshot
		/// </summary>
		public const string ID_SNAPSHOT = "IdSnapshot";

		/// <summary>
		/// id application types
		/// </summary>
		public const string ID_APPLICATION_TYPES = "IdApplicationTypes";

		/// <summary>
		/// protocol message type
		/// </summary>
		public const string PROTOCOL_MESSAGE_TYPE = "ProtocolMessageType";

		/// <summary>
		/// payload message type
		/// </summary>
		public const string PAYLOAD_MESSAGE_TYPE = "PayloadMessageType";

		/// <summary>
		/// message category
		/// </summary>
		public const string MESSAGE_CATEGORY = "MessageCategory";

		/// <summary>
		/// reply queue name
		/// </summary>
		public const string REPLY_QUEUE_NAME = "ReplyQueueName";

		/// <summary>
		/// country code
		/// </summary>
		public const string COUNTRY_CODE = "CountryCode";

		/// <summary>
		/// organization number
		/// </summary>
		public const string ORGANIZATION_NUMBER = "OrganizationNumber";

		/// <summary>
		/// Id context Object
		/// </summary>
		public const string ID_CONTEXT_OBJECT = "IdContextObject";

		/// <summary>
		/// Log content Encrypted
		/// </summary>
		public const string LOG_ENCRYPTED = "LogContentEncrypted";

		/// <summary>
		/// message life span
		/// </summary>
		public const string MESSAGE_LIFE_SPAN = "OPMessageLifeSpan";

		/// <summary>
		/// Expire time
		/// </summary>
		public const string EXPIRE_TIME = "IppExpiration";

		/// <summary>
		/// ods Connect Company id
		/// </summary>
		public const string PLATFORM_COMPANY_ID = "PlatformCompanyId";
		/// <summary>
		/// OD Connect tenant ID
		/// </summary>
		public const string ID_TENANT = "IdTenant";

		/// <summary>
		/// message subscriber application ids
		/// </summary>
		public const string ID_SUBSCRIBERS = "SubscriberApplicationIds";

		/// <summary>
		/// Checks if the provided key is in the message header.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public static bool MessageHeaderContains(string key)
		{
			// Only the constants listed here count; the comparison is ordinal and case-sensitive,
			// so a key with different casing returns false. MESSAGE_LIFE_SPAN is defined above but
			// is not in this list, so it returns false, and a new constant must be added here too.
			if (key == ID_COMPANY || key == ID_MESSAGE || key == ID_SNAPSHOT || key == ID_APPLICATION_TYPES
				|| key == PROTOCOL_MESSAGE_TYPE || key == PAYLOAD_MESSAGE_TYPE || key == MESSAGE_CATEGORY
				|| key == REPLY_QUEUE_NAME || key == COUNTRY_CODE || key == ORGANIZATION_NUMBER || key == ID_CONTEXT_OBJECT
				|| key == EXPIRE_TIME || key == LOG_ENCRYPTED || key == PLATFORM_COMPANY_ID || key == ID_TENANT || key == ID_SUBSCRIBERS)
			{
				return true;
			}
			return false;
		}
	}
}
