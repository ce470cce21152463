namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Defines the constants used across all OP Services integration interfaces.
	/// </summary>
	public class SharedIntegrationConstants
	{

		#region HTTP Headers

		/// <summary>
		/// The odcookie identifier used to validate login
		/// </summary>
		public const string IPP_HEADER_OD_COOKIE = "ipp-od-cookie";

		/// <summary>
		/// The request ID
		/// </summary>
		public const string IPP_HEADER_REQUEST_ID = "ipp-request-id";

		/// <summary>
		/// The country code
		/// </summary>
		public const string IPP_HEADER_COUNTRY_CODE = "ipp-country-code";

		/// <summary>
		/// The organization number
		/// </summary>
		public const string IPP_HEADER_ORGANIZATION_NUMBER = "ipp-organization-number";

		/// <summary>
		/// The application type
		/// </summary>
		public const string IPP_HEADER_APPLICATION_TYPE = "ipp-application-type";

		/// <summary>
		/// The service type
		/// </summary>
		public const string IPP_HEADER_SERVICE_TYPE = "ipp-service-type";

		/// <summary>
		/// The service release
		/// </summary>
		public const string IPP_HEADER_SERVICE_RELEASE = "ipp-service-release";

		/// <summary>
		/// The service name
		/// </summary>
		public const string IPP_HEADER_SERVICE_NAME = "ipp-service-name";

		/// <summary>
		/// The company details
		/// </summary>
		public const string IPP_HEADER_COMPANY_DETAILS = "ipp-company-details-list";

		/// <summary>
		/// The log encrypted flag
		/// </summary>
		public const string IPP_HEADER_LOG_ENCRYPTED = "ipp-log-encrypted";

		/// <summary>
		/// The signature
		/// </summary>
		public const string IPP_HEADER_SIGNATURE = "ipp-signature";

		/// <summary>
		/// The certificate
		/// </summary>
		public const string IPP_HEADER_CERTIFICATE = "ipp-certificate";

		/// <summary>
		/// The OD Connect unique company Id
		/// </summary>
		public const string IPP_HEADER_COMPANY_ID = "ipp-company-id";

		/// <summary>
		/// The OD Connect tenant Id
		/// </summary>
		public const string IPP_HEADER_TENANT_ID = "ipp-tenant-id";

		/// <summary>
		/// The Correlation id
		/// </summary>
		public const string IPP_HEADER_CORRELATION_ID = "X-Correlation-ID";
		#endregion

		#region Miscellaneous

		/// <summary>
		/// MSMQ service name used in the config files
		/// </summary>
		public const string MSMQ_SERVICE_NAME = "MSMQ";

		/// <summary>
		/// ActiveMQ service name used in the config files
		/// </summary>
		public const string ACTIVEMQ_SERVICE_NAME = "ActiveMQOPG";		
		#endregion

		#region Message Header Properties

		/// <summary>
		/// Message Identifier Property Name
		/// </summary>
		public const string MESSAGE_ID_P_NAME = "MessageID";

		/// <summary>
		/// Company identifier Property Name
		/// </summary>
		public const string COMPANY_ID_P_NAME = "CompanyID";

		/// <summary>
		/// Snapshot identifier Property Name
		/// </summary>
		public const string SNAPSHOT_ID_P_NAME = "SnapshotID";

		/// <summary>
		/// Country code Property Name
		/// </summary>
		public const string COUNTRY_CODE_P_NAME = "CountryCode";

		/// <summary>
		/// Organization number Property Name
		/// </summary>
		public const string ORGANIZATION_NUMBER_P_NAME = "OrganizationNumber";

		/// <summary>
		/// Payload message type Property Name
		/// </summary>
		public const string PAYLOAD_MESSAGE_TYPE_P_NAME = "PayloadMessageType";

		/// <summary>
		/// Protocol Message type Property Name
		/// </summary>
		public const string PROTOCOL_MESSAGE_TYPE_P_NAME = "ProtocolMessageType";

		/// <summary>
		/// Application Type Property Name
		/// </summary>
		public const string APPLICATION_TYPE_P_NAME = "ApplicationType";

		/// <summary>
		/// Service release Property Name
		/// </summary>
		public const string SERVICE_RELEASE_P_NAME = "ServiceRelease";

		/// <summary>
		/// Service type Property Name
		/// </summary>
		public const string SERVICE_TYPE_P_NAME = "ServiceType";

		/// <summary>
		/// Queue Name Property Name
		/// </summary>
		public const string QUEUE_P_NAME = "QueueName";

		/// <summary>
		/// Reply Queue Name Property Name
		/// </summary>
		public const string REPLY_QUEUE_P_NAME = "ReplyQueueName";

		/// <summary>
		/// Is Reply Message Property Name
		/// </summary>
		public const string IS_REPLY_P_NAME = "IsReplyMessage";

		/// <summary>
		/// Notification Reply Queue Name Property Name
		/// </summary>
		public const string NOTIFICATION_QUEUE_P_NAME = "NotificationQueueName";

		/// <summary>
		/// Message Category Property Name
		/// </summary>
		public const string MESSAGE_CATEGORY_P_NAME = "MessageCategory";

		/// <summary>
		/// Integration Context Property Name
		/// </summary>
		public const string INTEGRATION_CONTEXT_P_NAME = "IntegrationContext";

		/// <summary>
		/// Message Context Property Name
		/// </summary>
		public const string MESSAGE_CONTEXT_P_NAME = "MessageContext";

		/// <summary>
		/// Application Defined Property Name
		/// </summary>
		public const string APPLICATION_DEFINED_P_NAME = "ApplicationDefinedProperty";

		/// <summary>
		/// Tanant ID Property Name
		/// </summary>
		public const string TENANT_ID_P_NAME = "TenantID";
		#endregion

		#region Service

		/// <summary>
		/// System account name
		/// </summary>
		public const string LOCAL_SYSTEM = "LocalSystem";


		/// <summary>
		///  Local service account name
		/// </summary>
		public const string LOCAL_SERVICE = @"NT AUTHORITY\LocalService";

		/// <summary>
		/// Network service account name
		/// </summary>
		public const string NETWORK_SERVICE = @"NT AUTHORITY\NetworkService";


		/// <summary>
		/// Local service account right name
		/// </summary>
		public const string SE_SERVICE_LOGON_RIGHT = "SeServiceLogonRight";
		#endregion		

		/// <summary>
		/// Initializes a new instance of the <see cref="SharedIntegrationConstants"/> class.
		/// </summary>
		protected SharedIntegrationConstants()
		{
		}
	}
}
