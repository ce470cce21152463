/*
 * Declares the serializable messages used to ask a gateway about itself and the constants that the
 * gateway and its tools share. OPGInfoRequest carries no data members, so it serializes to an
 * empty element, and OPGInfoResponse returns version, broker port and credential state.
 * IntegrationConstants extends SharedIntegrationConstants, so one type name reaches both sets of
 * values. The constants fall into configuration keys, header and property names, endpoint format
 * strings, default numbers, file and installer names, and user-facing status texts.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.OPGateway.Shared
{

    /// <summary>
    /// Request for OPG information
    /// </summary>
    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class OPGInfoRequest
    {
        /// <summary>
        /// The request has no data members, so an empty instance is the whole message.
        /// </summary>
        public OPGInfoRequest()
        {

        }
    }

    /// <summary>
    /// Response class for OPG request
    /// </summary>
    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class OPGInfoResponse
    {
        /// <summary>
        /// IsRequired makes DataContractSerializer fail deserialization when the version element is
        /// missing, while the other two members may be absent and fall back to null and false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string OpgVersion { get; set; }
        /// <summary>
        /// The port is carried as a string, so a reader must parse it before using it as a number.
        /// </summary>
        [DataMember]
        public string AMQPort { get; set; }
        /// <summary>
        /// When true, the gateway is running without configured credentials, the case that the
        /// VCGNOCRED text below describes.
        /// </summary>
        [DataMember]
        public bool NoCredentials { get; set; }

        /// <summary>
        /// Leaves every member at its default, so a caller using this constructor must set
        /// OpgVersion before sending.
        /// </summary>
        public OPGInfoResponse() { }

        /// <summary>
        /// Fills all three data members in one call, in the same order as the parameters.
        /// </summary>
        public OPGInfoResponse(string opgVersion, string amqPort, bool noCredentials)
        {
            this.OpgVersion = opgVersion;
            this.AMQPort = amqPort;
            this.NoCredentials = noCredentials;
        }
    }

    /// <summary>
    /// These are const fields, so their values are copied into each calling assembly when it is
    /// compiled; changing one here needs the callers to be rebuilt.
    /// </summary>
    public class IntegrationConstants : SharedIntegrationConstants
    {
        /// <summary>
        /// Keys under which proxy settings are looked up; the password key says the stored value is
        /// encrypted.
        /// </summary>
        public const string HTTP_PROXY_IS_USED = "ProxyIsUsed";
        public const string HTTP_PROXY_IP = "ProxyIp";
        public const string HTTP_PROXY_Port = "ProxyPort";
        public const string HTTP_PROXY_User = "ProxyUser";          
        public const string Http_Proxy_Password_Encrypted = "ProxyPasswordEncrypted";

        /// <summary>
        /// Names of message headers; the values range from lowercase ipp-prefixed names to
        /// X-prefixed names.
        /// </summary>
        public const string IPP_HEADER_ENDPOINT = "ipp-endpoint";
        public const string IPP_HEADER_UNKNOWN_DYNAMIC_TUNNEL = "ipp-unknown-dynamic-tunnel";
        public const string IPP_HEADER_CONTEXT_DYNAMIC_TUNNEL = "ipp-dynamic-tunnel";
        public const string IPP_HEADER_SAML = "ipp-saml-assertion";
        public const string IPP_HEADER_ORIGINAL_STRING = "ipp-original-string";
        public const string IPP_HEADER_PLATFORM_COMPANY_ID = "platform-company-id";
        /// <summary>
        /// Equals the name of the PlatformCompanyID property of MessageContext, so the header value
        /// and the context property can be matched by name.
        /// </summary>
        public const string PLATFORM_COMPANY_ID_P_NAME = "PlatformCompanyID";
        public const string IPP_HEADER_APPLICATION_URI = "X-GALBEMEX-URI";
        public const string IPP_HEADER_LICENSE_KEY = "X-GALBEMEX-LICENSE-KEY";
        public const string IPP_HEADER_SCOPE = "X-SCOPE";
        public const string OPG_EXTRA_INSTANCE_NAME_PARAM = "instanceName";
        /// <summary>
        /// Format arguments are {0} host, {1} port and {2} a suffix appended to the service path
        /// segment; with port 55555 and an empty suffix the path becomes
        /// /OPGatewayService/OPGatewayService.
        /// </summary>
        public const string ENDPOINT_OPG = "http://{0}:{1}/OPGatewayService{2}/OPGatewayService";
        public const string ENDPOINT_OPG_REST = "http://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRest";
        public const string ENDPOINT_OPG_BASEADDRESS = "http://{0}:{1}/OPGatewayService{2}";
        /// <summary>
        /// The SOAP route ends in a question mark while the REST routes end in a slash, so text
        /// appended after formatting lands as a query or as a path respectively.
        /// </summary>
        public const string ENDPOINT_ROUTEOPOD = "http://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPOD?";
        public const string ENDPOINT_ROUTEOPOD_REST = "http://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/";
        public const string ENDPOINT_ROUTEODOP_REST = "http://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteODOPRest/";
        /// <summary>
        /// These take only a port in {0}, with the host fixed; the servlet REST form adds {1} as
        /// the trailing path.
        /// </summary>
        public const string ENDPOINT_ODG = "http://localhost:{0}/OnDemandGatewayWeb/OnDemandGatewayService";
        public const string ENDPOINT_ODG_SERVLET = "http://localhost:{0}/OnDemandGatewayWeb/OpgProxyServlet/";
        public const string ENDPOINT_ODG_SERVLET_REST = "http://localhost:{0}/OnDemandGatewayWeb/OpgProxyServlet/rest/{1}";       
        /// <summary>
        /// Same layout as the plain forms above but with the https scheme, for use with the HTTPS
        /// port setting.
        /// </summary>
        public const string ENDPOINT_ROUTEOPOD_REST_HTTPS = "https://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/";
        public const string ENDPOINT_OPG_REST_HTTPS = "https://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRest";
        public const string ENDPOINT_OPG_HTTPS = "https://{0}:{1}/OPGatewayService{2}/OPGatewayService";

        /// <summary>
        /// The scheme comes last as {3}, so the argument order stays host, port, suffix, scheme;
        /// passing "https" here gives the same result as the HTTPS constants.
        /// </summary>
        public const string ENDPOINT_OPG_GENERAL = "{3}://{0}:{1}/OPGatewayService{2}/OPGatewayService";
        public const string ENDPOINT_ROUTEOPOD_REST_GENERAL = "{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/";
        public const string ENDPOINT_OPG_REST_GENERAL = "{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRest";

        public const string OPG_SERVICE_NAME = "OPGatewayService";
        public const string OPG_CONFIG_SSH_EXE = "ssh_exe_file";
        public const string OPG_CONFIG_REMOTE_PORT = "remote_port";
        public const string OPG_CONFIG_SSH_CLUSTER_LOGIN = "server";
        public const string OPG_CONFIG_SSH_CUSTOM_PROP = "ssh_command";
        public const string OPG_CONFIG_PROV_APP_TYPE = "ApplicationTypeIPProvisioning";
        public const string OPG_CONFIG_PROV_SERVICE_TYPE = "ServiceTypeIPProvisioning";
        public const string OPG_CONFIG_PROV_SERVICE_NAME = "ServiceNameIPProvisioning";
        public const string OPG_CONFIG_PROV_SERVICE_RELEASE = "ServiceReleaseIPProvisioning";
        /// <summary>
        /// Separate keys hold the plain and HTTPS ports, while the host is read from the
        /// "ipaddress" key.
        /// </summary>
        public const string OPG_CONFIG_OPG_SERVICE_PORT = "OPGPort";
        public const string OPG_CONFIG_OPG_SERVICE_HTTPSPORT = "OPGHttpsPort";
        public const string OPG_CONFIG_OPG_SERVICE_HOST = "ipaddress";
        public const string OPG_CONFIG_OPGID = "OPGID";
        public const string OPG_CERTIFICATE_FILE_NAME = "cert_bytes";
        public const string OPG_CERTIFICATE_PFX_FILE_NAME = "OPGCert.pfx";
        public const string OPG_SIGNED_OPGID_FILE_NAME = "signed_hostname";
        public const string OPG_CONFIG_LOCAL_INSTALL = "LocalInstall";
        public const string OPG_CONFIG_LOCAL_SSH_PORT = "local_port";
        public const string OPG_CONFIG_ACTIVEMQ_PORT = "ActiveMQPort";
        public const string OPG_CONFIG_TOMRQUEUE_NOLISTENERS = "ToMRQueueNoListeners";
        public const string OPG_CONFIG_LOG_SENTDATA = "LogOPSentData";
        public const string OPG_CONFIG_LOG_RECEIVEDDATA = "LogOPReceivedData";
        public const string OPG_CONFIG_HAS_OP_QUEUES = "HasOPQueuesRegistered";
        public const string OPG_CONFIG_LOG_LEVEL = "LogLevel";


        /// <summary>
        /// Names the standard appSettings section, where the keys above are stored.
        /// </summary>
        public const string OPG_CONFIG_SECTION_NAME = "appSettings";
        public const string OPG_VERSION = "8.6";
        /// <summary>
        /// Used when no local SSH port is configured.
        /// </summary>
        public const int OPG_DEFAULT_LOCAL_SSH_PORT = 30300;
        public const long MAX_RECEIVED_MESSAGE_SIZE = 4718592; //1024 * 1024 * 4.5
        public const long MAX_RECEIVED_MESSAGE_SIZE_10 = 11010048; //1024 * 1024 * 10.5
        /// <summary>
        /// Used when no service port is configured; any configured port should lie between 1 and
        /// END_PORT.
        /// </summary>
        public const int OPG_DEFAULT_SERVICE_PORT = 55555;
        /// <summary>
        /// 65535 is the highest value a TCP port number can take.
        /// </summary>
        public const int END_PORT = 65535;
        public const string OPG_CONTEXT_P_NAME = "OPGContext";
        public const string IPP_OPG_CONFIG_P_SECTION_NAME = "ippOPGConfig";

        //properties for request and response message headers
        public const string APPLICATION_URI_P_NAME = "ApplicationInstanceURI";
        public const string APPLICATION_RELEASE_P_NAME = "ApplicationRelease";
        public const string LICENSE_KEY_P_NAME = "LicenseKey";
        public const string COMPANY_NAME_P_NAME = "CompanyName";
        public const string SERVICE_NAME_P_NAME = "ServiceName";
        public const string SERVICE_URL_P_NAME = "ServiceURI";
        public const string OPG_ID_P_NAME = "OPGID";
        public const string OPG_ADDRESS_P_NAME = "OPGAddress";
        public const string INTEGRATION_MESSAGE_P_NAME = "IntegrationMessage";
        public const string TRACE_METHOD_OD = "traceIPP";
        public const string TRACE_METHOD_OP = "TraceIPP";
        // Other constants for installer and VU
        public const string UPGRADE_CODE_PROD = "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}";
        public const string UPGRADE_CODE_STG = "{09532196-633F-4478-B18F-0E5F033CF874}";
        public const string UPGRADE_CODE_ACC = "{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}";
        public const string VU_CODE = "{A7FD94ED-3418-4B6D-BDDC-9A3D8C71084F}";
        public const string VU_MSI = "CalmeRoClientSetup.msi";
        public const string VU_FOLDER_RELATIVE_PATH = @"..\CalmeRo";
        public const string VU_INSTALL_EXE = "InstallVU.exe";

        public const string NETSH_EXE = "netsh.exe";
        public const string MSIEXEC_EXE = "msiexec.exe";
        /// <summary>
        /// Both listener defaults are 4, one for the plain queue and one for the AMQ queue named
        /// below.
        /// </summary>
        public const int NO_LISTENERS_DEFAULT_VAL = 4;
        public const int AMQ_NO_LISTENERS_DEFAULT_VAL = 4 ;
        /// <summary>
        /// The AMQ queue name carries the "amq." prefix, unlike the plain queue name.
        /// </summary>
        public const string OPG_TO_MR_QUEUE_NAME = "opgtomrqueue";
        public const string OPG_AMQ_TO_MR_QUEUE_NAME = "amq.opgtomrAMQqueue";
        public const string OPG_DIAGNOSIS_CONFIG_APP_TYPE = "ODApplicationType";
        public const string OPG_DIAGNOSIS_CONFIG_ORG_NO   = "ODOrganizationNumber";
        public const string OPG_DIAGNOSIS_CONFIG_CO_CODE  = "ODCountryCode";
        public const string OPG_DIAGNOSIS_CONFIG_SERVICE_TYPE = "ODServiceType";
        public const string OPG_DIAGNOSIS_CONFIG_SERVICE_NAME = "ODServiceName";
        public const string OPG_DIAGNOSIS_CONFIG_SERVICE_RELEASE = "ODServiceRelease";
        public const string OPG_DIAGNOSIS_CONFIG_OPGINST_NAME = "OPGInstanceName";
        /// <summary>
        /// The configuration file name is the executable name plus ".exe.Config".
        /// </summary>
        public const string OPG_CONFIG_FILE = "Galbemex.Services.OPGateway.OPGatewayService.exe.Config";
        public const string OPG_EXE_NAME = "Galbemex.Services.OPGateway.OPGatewayService";
        public const string AMQ_ZIP_FILE = @"apache-activemq-5.19.7-bin.zip";
        public const string AMQ_ZIP_FOLDER = @"apache-activemq-5.19.7";
        public const string AMQ_NEW_ZIP_FOLDER = @"activemq_5.10.0";
        public const string BOUNCYCASTLE_DLL_FILE = "BouncyCastle.Crypto.dll";
        /// <summary>
        /// Format {0} is placed between START_ENCRYPTED[ and ]END_ENCRYPTED, so the markers let a
        /// reader find and strip the wrapped text.
        /// </summary>
        public const string ENCRYPT_STRING = "START_ENCRYPTED[{0}]END_ENCRYPTED";
        // SERVICE INFO
        public const string PROXYCLIENT_CONTEXT_P_NAME = "ProxyClientContext";
        public const string SERVICE_OK = "Galbemex Cloud Gateway service is working OK!";
        /// <summary>
        /// The parts are string literals joined with +, so the compiler folds them into a single
        /// constant.
        /// </summary>
        public const string MSG5014_ERROR = "Error code 5014 is displayed in case of not correct parameters. "
                                                               + "Please first check that you are using correct Organization Number, Country Code, "
                                                               + "Application Type, Service Type, Service Release and Service Instance name. "
                                                               + "Then make sure that these parameters are configured correctly in On Demand Platform.";



        public const string VCGOK = "Galbemex Cloud Gateway service is configured, started successfully and integrations can be done.";
        /// <summary>
        /// The embedded carriage return and line feed split this text into two lines when shown.
        /// </summary>
        public const string VCGNOCRED = "Galbemex Cloud Gateway service is started successfully but not configured with credentials " +
                                                             "so the connection with Galbemex.net can not be established." + "\r\n" +
                                                              "Please configure Galbemex Cloud Gateway service with credentials either from VCGDiagnozis or your Galbemex application!";

        /// <summary>
        /// Prod environment SSH private key path
        /// </summary>
        public const string SSHPRVKEYPATH = "OpenSSH\\bin\\id_rsa1";
      
        // SSH library constants:
        public const string SSH_NET = "sshnet";

        /// <summary>
        /// ODG host name in production environment.
        /// No added port, default is 443.
        /// </summary>
        public const string ODG_PROD_HOST = "odg.galbemex.net";


        /// <summary>
        /// VU host name in production environment
        /// </summary>
        public const string VU_PROD_HOST = "vcg-update.galbemex.net";
        /// <summary>
        /// VU static host name in production environment
        /// </summary>
        public const string VU_PROD_STATIC_HOST = "static.ipp.prodaws.galbemex.com";
    }
}
