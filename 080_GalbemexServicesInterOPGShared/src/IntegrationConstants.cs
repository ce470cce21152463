/*
 * Shared constants for the integration layer: context header keys, service endpoint templates,
 * queue names, configuration keys, limits, installer upgrade codes, and the parameter names that
 * CheckValid reports in its errors. It extends SharedIntegrationConstants.
 */
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.InterOPG.Shared
{
    public class IntegrationConstants : SharedIntegrationConstants
    {

        #region Integration constants

        public const string IPP_CONTEXT_APPLICATION_TYPE_CUSTOMER = "ipp-app-type-of-customer";
        public const string IPP_CONTEXT_APPLICATION_CATEGORY = "ipp-application-category";
        public const string IPP_HEADER_DYNAMIC_ID = "ipp-dynamic-session-id";

        public const string ENDPOINT_OPG_MESSAGING_OD = "http://{0}:{1}/InterOPGService/InterOPGMessagingOD";
        public const string ENDPOINT_ODG = "http://{0}:{1}/InterODG/InterOnDemandMessagingService";
        public const string ENDPOINT_OPG_BASEADDRESS = "http://{0}:{1}/InterOPGService";

        public const string OPG_SERVICE_NAME = "MessageGatewayService";

        /// <summary>
        /// A local MSMQ private-queue path, as opposed to the bare queue name on the next line.
        /// </summary>
        public const string SEND_INTEROPG_QUEUE = @".\Private$\toMRQueue";
        public const string OPG_TO_MR_QUEUE_NAME = "toMRQueue";
        /// <summary>
        /// The default destination for IPPSendToMR_AMQUtility when it is given no queue name.
        /// </summary>
        public const string AMQ_ROUTING_QUEUE = @"amq.mr.routingQueue";

        public const string OPG_CONFIG_TOMRQUEUE_NOLISTENERS = "ToMRQueueNoListeners";
        public const string OPG_CONFIG_SECTION_NAME = "appSettings";
        public const string OPG_VERSION = "4.4";

        /// <summary>
        /// 4718592 bytes is 4.5 × 1048576, which is 4.5 MiB.
        /// </summary>
        public const long MAX_RECEIVED_MESSAGE_SIZE = 4718592;
        public const int OPG_DEFAULT_SERVICE_PORT = 55555;

        /// <summary>
        /// 65535 is the highest TCP port number.
        /// </summary>
        public const int END_PORT = 65535;

        public const string UPGRADE_CODE_PROD = "{A4AB04B5-22D0-4658-BA76-6A8FBA1950F1}";
        public const string UPGRADE_CODE_STG = "{09532196-633F-4478-B18F-0E5F033CF874}";
        public const int NO_LISTENERS_DEFAULT_VAL = 128;

        /// <summary>
        /// The _P_NAME values are parameter names passed to CheckValid, so they appear in
        /// validation errors.
        /// </summary>
        public const string APPLICATION_TYPE_CUSTOMER_P_NAME = "applicationTypeOfCustomer";
        public const string APPLICATION_CATEGORY_P_NAME = "ApplicationCategory";
        public const string INTEGRATION_MESSAGE_P_NAME = "IntegrationMessage";

        public const string CONNECTION_FACTORY_P_NAME = "ConnectionFactory";
        public const string CONNECTION_P_NAME = "Connection";
        public const string CONNECTION_URL_P_NAME = "ConnectionURL";
        public const string USERNAME_P_NAME = "Username";
        public const string PASSWORD_P_NAME = "Password";

        public const string RECEIVE_UTILITY_P_NAME = "IPPReceiceFromMR_AMQUtility";
        public const string SESSION_P_NAME = "Session";
        public const string PRODUCER_P_NAME = "MessageProducer";
        public const string AMQ_QUEUE_P_NAME = "ActiveMQ Queue";
     
        #endregion
    }
}
