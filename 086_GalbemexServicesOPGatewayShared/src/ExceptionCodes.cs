/*
 * Holds the error codes and user-facing texts that gateway components pass to IPPException, as
 * pairs of string constants where a code such as INSTALLEROPG_CONFIGERROR keeps its text in the
 * constant of the same name ending in _MSG. Regions group the codes by the component that raises
 * them: installer codes in the 100s, plugin codes in the 200s, gateway service codes in the 300s,
 * and four-digit codes in the test and wrapper regions. RootCertificateUpdater shows the usual
 * use, passing a code, its text and sometimes the caught exception's ToString output to the
 * IPPException constructor. These are const fields, so their values are copied into each assembly
 * compiled against them, and changing one needs those callers rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// exception message code
    /// </summary>
    public class ExceptionCodes : ExceptionMessagesBase
    {
        #region Installer
        /// <summary>
        /// Installer codes run from 101 to 133 with gaps, since 107 to 110 and 113 are not used
        /// here. No two codes anywhere in this class share a value, and a new code has to be
        /// checked against every region, not only its neighbours.
        /// </summary>
        public const string INSTALLEROPG_CONFIGERROR = "101";

        public const string INSTALLEROPG_CONFIGERROR_MSG = "Error finding the installer configuration file. Make sure is placed in same folder as CloudGatewayService.msi.";

        public const string INSTALLEROPG_CREATE_ROOTCERT = "102";

        public const string INSTALLEROPG_CREATE_ROOTCERT_MSG = "Could not load the root certificate. Check if is configured in VCGInstaller.config or if it exists.";

        public const string INSTALLEROPG_ADD_ROOTCERT = "103";

        /// <summary>
        /// This text describes a failed write to the same store that
        /// RootCertificateUpdater.UpdateRootCertificate writes to, the Root store of LocalMachine.
        /// </summary>
        public const string INSTALLEROPG_ADD_ROOTCERT_MSG = "Could not add the root certificate in Trusted Root Certification Authorities of Local Computer account in Windows certificates store. Please try add it manually.";

        public const string INSTALLEROPG_SECURITY_NEGOTIATION = "104";

        /// <summary>
        /// RootCertificateUpdater.GetRootCertificate raises this pair when the SSL request throws
        /// SecurityNegotiationException, and passes the exception's ToString text as a third
        /// argument.
        /// </summary>
        public const string INSTALLEROPG_SECURITY_NEGOTIATION_MSG = "Could not establish trust relationship with the server.";

        /// <summary>
        /// Code 105 has no _MSG partner in this class.
        /// </summary>
        public const string INSTALLEROPG_FAULTEX = "105";

        public const string INSTALLEROPG_NOCUSTOMERS = "106";

        public const string INSTALLEROPG_NOCUSTOMERS_MSG = "No customers.";

        public const string INSTALLEROPG_SSHFILES = "111";

        public const string INSTALLEROPG_SSHFILES_MSG = "Error copying/creating files for OpenSSH connection.";

        public const string INSTALLEROPG_WRITE_SERVERKEY = "112";

        public const string INSTALLEROPG_WRITE_SERVERKEY_MSG = "Error writing ssh server key.";

        public const string INSTALLEROPG_UNKNOWN = "114";

        public const string INSTALLEROPG_UNKNOWN_MSG = "Unknown exception.";

        public const string INSTALLEROPG_GET_OLDMSIPROP = "115";

        public const string INSTALLEROPG_GET_OLDMSIPROP_MSG = "Could not get/set old MSI properties.";

        /// <summary>
        /// GetRootCertificate builds an exception with this pair on a CommunicationException. It
        /// does not throw it, but hands it to SslClientHelper.RebuildProxyClientContext and
        /// retries.
        /// </summary>
        public const string INSTALLEROPG_WRAPPER_NOCONNECT = "116";

        public const string INSTALLEROPG_WRAPPER_NOCONNECT_MSG = "Could not connect to Certificate Manager.";

        public const string INSTALLEROPG_TM_NOCONNECT = "117";

        public const string INSTALLEROPG_TM_NOCONNECT_MSG = "Could not connect to Tunnel Manager.";

        /// <summary>
        /// GetRootCertificate throws this pair for a TimeoutException. The SendTimeout named in the
        /// text defaults to ten minutes in ProxyClientContext.
        /// </summary>
        public const string INSTALLEROPG_WRAPPER_TIMEOUT = "118";

        public const string INSTALLEROPG_WRAPPER_TIMEOUT_MSG = "Connection to Certificate Manager timed out. Increase SendTimeout to Certificate Manager binding.";

        public const string INSTALLEROPG_TM_TIMEOUT = "119";

        public const string INSTALLEROPG_TM_TIMEOUT_MSG = "Connection to Tunnel Manager timed out. Increase SendTimeout to Tunnel Manager binding.";

        /// <summary>
        /// GetRootCertificate uses 120 when IPPException.LoadFromXml cannot parse a FaultException
        /// message. In that case the raw fault message becomes the exception text in place of a
        /// _MSG constant.
        /// </summary>
        public const string INSTALLEROPG_FAULTEX_NOTXML = "120";

        public const string INSTALLEROPG_WRITE_SSHCONFIG = "121";

        public const string INSTALLEROPG_WRITE_SSHCONFIG_MSG = "Error writing ssh_config file.";

        public const string INSTALLEROPG_INVALID_VALUE = "122";
        /// <summary>
        /// This text starts with a space and has no subject, so it reads as a sentence only after a
        /// name is put in front. For example, "SessionID" followed by this text gives "SessionID
        /// has an invalid value."
        /// </summary>
        public const string INSTALLEROPG_INVALID_VALUE_MSG = " has an invalid value.";

        public const string INSTALLEROPG_NULLEMPTY_VALUE = "123";
        /// <summary>
        /// This text also needs a name in front. For example, "CountryCode" followed by it gives
        /// "CountryCode is null or empty."
        /// </summary>
        public const string INSTALLEROPG_NULLEMPTY_VALUE_MSG = " is null or empty.";

        public const string INSTALLEROPG_OTHEROPG = "124";
        public const string INSTALLEROPG_OTHEROPG_MSG = "Another Galbemex Cloud Gateway is installed. Please uninstall old Galbemex Cloud Gateway then install this new one.";

        public const string INSTALLEROPG_INVALIDINSTALLPATH = "125";
        public const string INSTALLEROPG_INVALIDINSTALLPATH_MSG = "Galbemex Cloud Gateway can not be installed into the selected folder. Please correct the path and try again.";

        public const string INSTALLEROPG_PINGODG = "126";
        public const string INSTALLEROPG_PINGODG_MSG = "Ping to Galbemex.net Gateway failed. Please check connection to Galbemex.net Gateway.";

        public const string INSTALLEROPG_UPGRADE_NOT_SUPPORTED = "127";
        public const string INSTALLEROPG_UPGRADE_NOT_SUPPORTED_MSG = "Upgrade from this version is not supported. Please uninstall current Galbemex Cloud Gateway and install the latest version.";

        public const string INSTALLEROPG_OPGINSTALLED_OTHER_ENV = "128";
        public const string INSTALLEROPG_OPGINSTALLED_OTHER_ENV_MSG = "Existing Galbemex Cloud Gateway data are for another environment.";

        public const string INSTALLEROPG_OPGDATA_NOTSAVED = "129";
        public const string INSTALLEROPG_OPGDATA_NOTSAVED_MSG = "Previous install data were not saved. Please install new Galbemex Cloud Gateway";

        public const string INSTALLEROPG_NOTSUPPORTED_OS = "130";
        public const string INSTALLEROPG_NOTSUPPORTED_OS_MSG = "Operating system is not supported. You can install Galbemex Cloud Gateway only on newer x64 systems.";

        public const string INSTALLEROPG_OPG_NOTSTOPPED = "131";
        public const string INSTALLEROPG_OPG_NOTSTOPPED_MSG = "Galbemex Cloud Gateway is not stopped";

        public const string INSTALLEROPG_VU_NOCONNECT = "132";
        public const string INSTALLEROPG_VU_NOCONNECT_MSG = "Could not connect to Galbemex Update.";

        public const string INSTALLEROPG_VU_STATIC_NOCONNECT = "133";
        public const string INSTALLEROPG_VU_STATIC_NOCONNECT_MSG = "Could not connect to Galbemex Update Static.";
        #endregion

        #region IPPOPGService

        /// <summary>
        /// Gateway service codes start at 301 and skip numbers. Later ones are not in numeric
        /// order: 340 to 342 follow 346, and 350 follows 353. Scan the whole region before taking a
        /// new value.
        /// </summary>
        public const string OPG_ODG_NOCONNECT = "301";
        public const string OPG_ODG_NOCONNECT_MSG = "Galbemex Cloud Gateway can't connect to Galbemex.net Gateway. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.";
        public const string OPG_OPAPP_NOCONNECT = "303";
        /// <summary>
        /// Code 303's text is named OPG_OPAPP_NOCONNECT2_MSG, not OPG_OPAPP_NOCONNECT_MSG. Anything
        /// pairing codes with texts by name must use this spelling.
        /// </summary>
        public const string OPG_OPAPP_NOCONNECT2_MSG = "Connection error. The service might be down or not accessible. Please see ExceptionDetails for more information.";

        public const string OPG_OPAPP_EX = "304";
        public const string OPG_OPAPP_EX_MSG = "Invoke OP Service exception.";

        public const string OPG_UNKNOWN_EXCEPTION = "306";

        public const string OPG_UNKNOWN_EXCEPTION_MSG = "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.";
        public const string OPG_WRONGID = "311";
        public const string OPG_WRONGID_MSG = "RequestId is not equal to ResponseId.";

        public const string OPG_INVOKEOD = "312";


        public const string OPG_GETPROV_DETAILS = "313";
        public const string OPG_GETPROV_DETAILS_MSG = "Could not get all details for IPPProvisioning.";
        public const string OPG_ODG_FAULTEX = "314";
        public const string OPG_ODG_FAULTEX_MSG = "There is a problem with Galbemex.net Gateway and we are working to fix it. Please try again later.";


        public const string OPG_CONFIGVALUES_NOTSET = "315";
        public const string OPG_CONFIGVALUES_NOTSET_MSG = "Galbemex Cloud Gateway is not properly configured. Please uninstall it and install it again.";
        public const string OPG_STARTTUNNEL = "316";
        public const string OPG_STARTTUNNEL_MSG = "Error starting SSH tunnel.";
        public const string OPG_OPENSSH_NOTFOUND = "317";
        public const string OPG_OPENSSH_NOTFOUND_MSG = "Path to ssh.exe not found on default location.";

        public const string OPG_DYNTUNNEL_EMPTY = "318";

        public const string OPG_DYNTUNNEL_EMPTY_MSG = "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.";
        public const string OPG_ODG_TIMEOUT = "321";

        public const string OPG_ODG_TIMEOUT_MSG = "Galbemex Cloud Gateway call to Galbemex.net Gateway timeout. Connection is trying to be re-established, please wait. Might be problems with your network/firewall or maintenance on Galbemex.net side.";

        public const string OPG_NOT_LOCALADDRESS = "323";
        public const string OPG_NOT_LOCALADDRESS_MSG = "Call not local. Galbemex Cloud Gateway was installed to work only with On Premises applications running on the same machine.";
        /// <summary>
        /// Codes 324, 325 and 326 have no _MSG partners in this class.
        /// </summary>
        public const string OPG_NULLVALUES = "324";

        public const string OPG_INVALID_GUID = "325";

        public const string OPG_INVALID_VALUE = "326";

        public const string OPG_BUSY_PORT = "332";

        public const string OPG_BUSY_PORT_MSG = "Galbemex Cloud Gateway port is busy. Please stop the program listening to this port then start Galbemex Cloud Gateway again.";

        public const string OPG_CREATERESPONSE = "333";

        public const string OPG_CREATERESPONSE_MSG = "Could not create response message. Invalid response data from Galbemex.net Gateway.";

        public const string OPG_GETOPGINFO_DETAILS = "334";

        public const string OPG_GETOPGINFO_DETAILS_MSG = "Could not get the Galbemex Cloud Gateway info details.";

        public const string OPG_OPAPP_TIMEOUT = "335";

        public const string OPG_OPAPP_TIMEOUT_MSG = "Call to On Premises service timed out.";

        public const string OPG_MSMQ_EX = "337";

        public const string OPG_MSMQ_EX_MSG = "Message Queuing Service error. Please see ExceptionDetails for more information.";

        /// <summary>
        /// Code 338 has no _MSG partner in this class.
        /// </summary>
        public const string OPG_DROPPED = "338";

        public const string OPG_MSMQ_NOT_INSTALLED = "339";

        public const string OPG_MSMQ_NOT_INSTALLED_MSG = "Message Queuing service is not installed on this machine.";

        public const string OPG_AMQ_NOT_INSTALLED = "343";

        public const string OPG_AMQ_NOT_INSTALLED_MSG = "ActiveMQOPG service is not installed on this machine.";

        public const string AMQ_LISTENER_EX = "344";

        public const string AMQ_LISTENER_EX_MSG = "ActiveMQ Consumer exception";

        public const string OPG_AMQ_EX = "345";

        public const string OPG_AMQ_EX_MSG = "ActiveMQ error. Please see ExceptionDetails for more information.";

        public const string OPG_AMQ_INVALID_MSG_TYPE = "346";

        public const string OPG_AMQ_INVALID_MSG_TYPE_MSG = "Invalid ActiveMQ Message Type. Message should have Map or Text type";

        public const string OPG_REGISTERED_OPQUEUES = "340";

        public const string OPG_REGISTERED_OPQUEUES_MSG = "The OP Application queue was not registered through this Galbemex Cloud Gateway.";

        public const string OPG_INSTANCEDIR_NOTFOUND = "341";

        public const string OPG_INSTANCEDIR_NOTFOUND_MSG = "Could not get the directory of this instance!";

        public const string OPG_ANOTHER_INSTALL_FORINSTANCE = "342";

        public const string OPG_ANOTHER_INSTALL_FORINSTANCE_MSG = "Galbemex Cloud Gateway is already installed for this instance!";

        public const string OPG_IS_ALREADY_STARTED = "347";

        /// <summary>
        /// This text holds a composite-format placeholder. For example,
        /// string.Format(OPG_IS_ALREADY_STARTED_MSG, "A") puts "A" where {0} stands. Passed
        /// unformatted, it shows the literal {0}.
        /// </summary>
        public const string OPG_IS_ALREADY_STARTED_MSG = "Galbemex Cloud Gateway {0} is already started!";

        public const string OPG_IS_MIGRATING = "348";

        public const string OPG_IS_MIGRATING_MSG = "Galbemex Cloud Gateway is migrating to new Galbemex.net Gateway server. Please try again later.";

        public const string OPG_IS_TESTING_CONNECTION = "349";

        public const string OPG_IS_TESTING_CONNECTION_MSG = "Galbemex Cloud Gateway is trying to establish the connection to Galbemex.net Gateway server. Please try again later.";

        /// <summary>
        /// This text sits in the gateway service region, but its name matches code 202,
        /// OP_PLUGIN_OPGCLIENT, in the Plugins region. Pairs are found by name, not by position in
        /// the file.
        /// </summary>
        public const string OP_PLUGIN_OPGCLIENT_MSG = "Could not make client for Galbemex Cloud Gateway. Please check your configuration details for Galbemex Cloud Gateway.";

        public const string OPG_NO_CREDENTIALS = "351";

        public const string OPG_NO_CREDENTIALS_MSG = "Galbemex Cloud Gateway is installed without credentials. Please configure it providing your credentials then try again.";

        public const string OPG_CREDENTIALS_CONFIGURED = "352";

        public const string OPG_CREDENTIALS_CONFIGURED_MSG = "Galbemex Cloud Gateway is already configured with credentials";

        public const string OPG_OPERATION_IN_PROGRESS = "353";

        public const string OPG_OPERATION_IN_PROGRESS_MSG = "This operation is already in progress, please wait till it completes.";

        /// <summary>
        /// This text has no code constant of the same name. Like the texts for 122 and 123, it
        /// begins with a space and needs a subject placed in front of it.
        /// </summary>
        public const string OPG_DECOMMISSIONED_MSG = " was decommissioned. Please contact its support for more details.";

        /// <summary>
        /// No constant named OPG_BLACKLIST_MSG exists here. The nearby texts are
        /// OPG_BLOCKMESSAGE_MSG, which also needs a subject in front, and OPG_BLACKLIST_VALUE_MSG.
        /// </summary>
        public const string OPG_BLACKLIST = "350";

        public const string OPG_BLOCKMESSAGE_MSG = " message was blocked.";

        public const string OPG_BLACKLIST_VALUE_MSG = "One of Galbemex.net services is temporary down or in maintainance phase or there are connection problems between Galbemex.net services. Please try again later.";

        #endregion

        #region ODGUnitTests

        /// <summary>
        /// None of the codes in this region or the next one has a _MSG partner. All are four-digit
        /// values except 520.
        /// </summary>
        public const string ODG_DYNTUNNEL = "520";

        public const string ODG_EX_FOR_STOP = "5517";

        public const string ODG_EX_FOR_DROPPED_MSG = "5444";

        public const string ODG_NULL_VALUES = "5107";

        public const string ODG_WRONG_VALUE = "5014";

        public const string ODG_OD_EX = "5300";

        #endregion

        #region ODPTestUnittests

        public const string ODP_UNOBTAINED_CUSTOMER = "4011";

        #endregion

        #region Plugins

        /// <summary>
        /// Plugin codes run from 201 to 224 without gaps.
        /// </summary>
        public const string OP_PLUGIN_INVOKEOPG = "201";

        public const string OP_PLUGIN_OPGCLIENT = "202";

        public const string OP_PLUGIN_ODMETHODSIGNATURE = "203";

        public const string OP_PLUGIN_ODMETHODSIGNATURE_MSG = "Wrong signature for this method, has more than 1 parameters.";

        public const string OP_PLUGIN_INVOKEOD_SERIALIZATION = "204";

        public const string OP_PLUGIN_INVOKEOD_SERIALIZATION_MSG = "Serialization error.";

        public const string OP_PLUGIN_INVOKEOD_DESERIALIZATION = "205";

        public const string OP_PLUGIN_INVOKEOD_DESERIALIZATION_MSG = "Deserialization error.";

        public const string OP_PLUGIN_UNKNOWN = "206";

        public const string OP_PLUGIN_UNKNOWN_MSG = "An exception occured in IPPOPPlugin, please see ExceptionDetails for more information.";

        public const string OP_PLUGIN_ODCLIENT = "207";

        public const string OP_PLUGIN_ODCLIENT_MSG = "IPPOPPlugin could not make On Demand Service client.";

        public const string OP_PLUGIN_OPG_NOCONNECT = "208";

        public const string OP_PLUGIN_OPG_NOCONNECT_MSG = "IPPOPPlugin can't connect to Galbemex Cloud Gateway.";

        /// <summary>
        /// Codes 209, 213, 215 and 216 have no _MSG partner in this class. Neither have 221 and 223
        /// further down.
        /// </summary>
        public const string OP_SHARED_CONDITIONS_EXPIRED = "209";

        public const string OP_SHARED_SAML_UNKOWN = "210";

        public const string OP_SHARED_SAML_UNKOWN_MSG = "An exception occured while validating SAML, please see ExceptionDetails for more information.";

        public const string OP_SHARED_SAML_LOAD = "211";

        public const string OP_SHARED_SAML_LOAD_MSG = "Error loading SAML, please see ExceptionDetails for more information.";

        public const string OP_PLUGIN_OPG_TIMEOUT = "212";

        public const string OP_PLUGIN_OPG_TIMEOUT_MSG = "IPPOPPlugin call to Galbemex Cloud Gateway timeout.";

        public const string OP_PLUGIN_INVALID_GUID = "213";

        public const string OP_PLUGIN_MESSAGESINQUEUE = "214";

        public const string OP_PLUGIN_MESSAGESINQUEUE_MSG = "There are still messages in queue. Please consume them before deregister the queue.";

        public const string OP_PLUGIN_NULLVALUES = "215";

        public const string OP_PLUGIN_INVALIDVALUES = "216";

        public const string OP_PLUGIN_NOTSUPPORTED = "217";

        public const string OP_PLUGIN_NOTSUPPORTED_MSG = "Galbemex Cloud Gateway version is lower than 3.0 and it doesn't support this flow. Please use the old flow.";

        public const string OP_PLUGIN_OPGSERVICE_NOT_INSTALLED = "218";

        public const string OP_PLUGIN_OPGSERVICE_NOT_INSTALLED_MSG = "Galbemex Cloud Gateway service is not installed on this machine.";

        public const string OP_PLUGIN_OPG_FAULTEX = "219";

        public const string OP_PLUGIN_OPG_FAULTEX_MSG = "Galbemex Cloud Gateway FaultException";

        public const string OP_SHARED_QUEUE_NOT_EXIST = "220";

        public const string OP_SHARED_QUEUE_NOT_EXIST_MSG = "Queue doesn't exist. Please create your private transactional queue.";

        public const string OP_PLUGIN_MSMQSERVICE_NOT_INSTALLED = "221";
        public const string OP_SHARED_LOOPBACK_IP = "222";

        public const string OP_SHARED_LOOPBACK_IP_MSG = "Can't get machine IP. Please check your network connection.";

        public const string OP_PLUGIN_AMQSERVICE_NOT_INSTALLED = "223";

        public const string OP_PLUGIN_AMQCONNECTION_INTERRUPTED = "224";

        public const string OP_PLUGIN_AMQCONNECTION_INTERRUPTED_MSG = "The messages could not be sent to Active MQ broker. Please check the status of the broker and restart it if necessary";

        #endregion Plugins

        #region Wrapper

        /// <summary>
        /// These wrapper codes share the four-digit space of the test regions. 4002 and 4013 sit
        /// near 4011, and 5006 near 5014 and 5107, so a new four-digit code must avoid all of them.
        /// </summary>
        public const string WRAPPER_LOGIN = "5006";

        public const string WRAPPER_SESSION_EXPIRED = "4002";

        public const string WRAPPER_LOW_OPG_VERSION = "4013";

        #endregion Wrapper
    }
}
