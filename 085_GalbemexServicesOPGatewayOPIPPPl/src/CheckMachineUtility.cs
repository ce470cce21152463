using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceProcess;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.OPIPPPlugin.ODGRef;
using Galbemex.Services.OPGateway.Shared;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using System.Messaging;
using Apache.NMS;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// Static facade over the service, queue, OS and connectivity helpers. Each call builds a fresh
    /// helper with the current Logger, so a logger set later applies to every following call.
    /// </summary>
    public static class CheckMachineUtility
    {
        private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public static IBasicLibLogger Logger
        {
            get
            {
                return m_logger;
            }
            // Null is ignored, so Logger is never null and callers may use it without checking.
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public static bool IsOPGStagingProductInstalled()
        {
            return CheckMachineUtility.IsProductInstalled("{09532196-633F-4478-B18F-0E5F033CF874}");
        }

        public static bool IsOPGAcceptanceProductInstalled()
        {
            return CheckMachineUtility.IsProductInstalled("{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}");
        }

        public static bool IsOPGProductionProductInstalled()
        {
            return CheckMachineUtility.IsProductInstalled("{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}");
        }

        /// <summary>
        /// True when at least one product sharing the given upgrade code is installed; a null or
        /// empty result counts as not installed.
        /// </summary>
        public static bool IsProductInstalled(string upgradecode)
        {
            IEnumerable<ProductInstallation> productInstallations = CheckMachineUtility.GetListProductsInstalled(upgradecode);
            return productInstallations != null && productInstallations.Any();
        }


        public static IEnumerable<ProductInstallation> GetListProductsInstalled(string upgradecode)
        {

            return ProductInstallation.GetRelatedProducts(upgradecode);
        }


        public static ServiceController GetOPGService()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGService();
        }

        /// <summary>
        /// Throws IPPException "221" before looking up the service, so callers get a coded error
        /// rather than a missing controller.
        /// </summary>
        public static ServiceController GetMSMQService()
        {
            CheckMachineUtility.CheckMSMQInstalled();
            return new MSMQUtilService(CheckMachineUtility.Logger).GetMSMQService();
        }
        /// <summary>
        /// Throws IPPException "223" when the ActiveMQOPG service is absent, mirroring the Message
        /// Queuing check.
        /// </summary>
        public static ServiceController GetAMQService()
        {
            CheckMachineUtility.CheckAMQInstalled();
            return new ActiveMQUtilService(CheckMachineUtility.Logger).GetActiveMQService();
        }

        public static bool IsOPGServiceInstalled()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).IsOPGServiceInstalled();
        }

        public static bool IsMSMQServiceInstalled()
        {
            return new MSMQUtilService(CheckMachineUtility.Logger).IsMSMQServiceInstalled();
        }
        public static bool IsAMQServiceInstalled()
        {
            return new ActiveMQUtilService(CheckMachineUtility.Logger).IsActiveMQServiceInstalled();
        }


        public static string GetOPGLoggedOnAccount()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGLoggedOnAccount();
        }

        public static string GetOPGExeFilePath()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGExeFilePath();
        }

        private static void CheckMSMQInstalled()
        {

            if (!CheckMachineUtility.IsMSMQServiceInstalled())
            {
                throw new IPPException("221", "Message Queuing service is not installed on this machine.");
            }
        }
        private static void CheckAMQInstalled()
        {

            if (!CheckMachineUtility.IsAMQServiceInstalled())
            {
                throw new IPPException("223", "ActiveMQOPG service is not installed on this machine.");
            }
        }
        public static string GetOPGFolderPath()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGFolderPath();
        }

        public static string GetOPGFileVersion()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGFileVersion();
        }

        public static bool CheckOS()
        {
            return OSUtil.CheckSupportedVersionFreshInstall();
        }


        /// <summary>
        /// Check if User is Elevated
        /// </summary>

        public static bool CheckElevated()
        {
            return OSUtil.IsUserAdministrator();

        }

        /// <summary>
        /// Check Connection to a Port or Service that uses WebHTTPBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnection(string hostName, string portNumber)
        {
            return CheckConnection(hostName, portNumber, new TimeSpan(0, 0, 15), null);
        }

        /// <summary>
        /// Check Connection to a Port or Service that uses WebHTTPBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnection(string hostName, string portNumber, ConnectionSettings connectionSettings)
        {
            return CheckConnection(hostName, portNumber, new TimeSpan(0, 0, 15), connectionSettings);
        }

        /// <summary>
        /// Check Connection to a Port or Service that uses WebHTTPBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnection(string hostName, string portNumber, TimeSpan timeout)
        {
            return CheckConnection(hostName, portNumber, timeout, null);
        }

        /// <summary>
        /// Check Connection to a Port or Service that uses WebHTTPBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnection(string hostName, string portNumber, TimeSpan timeout, ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null)
            {
                connectionSettings = new ConnectionSettings
                {
                    UseProxy = false
                };
            }

            // The arguments are checked only after the default settings are made, which does no
            // harm because neither check reads the settings.
            CheckValid.PluginCheckNullOrEmpty("hostName", hostName);
            CheckValid.PluginCheckNullOrEmpty("portNumber", portNumber);
            TcpClientWithTimeout clientWithTimeout = new TcpClientWithTimeout(hostName, Convert.ToInt32(portNumber, CultureInfo.InvariantCulture), Convert.ToInt32(timeout.TotalMilliseconds, CultureInfo.InvariantCulture), m_logger, connectionSettings);
            return clientWithTimeout.Connect();

        }

        /// <summary>
        /// Check Connection that uses OnDemandWCFBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnectionOPGService(TimeSpan timeout)
        {
            return CheckConnectionOPGService(timeout, null);
        }

        /// <summary>
        /// Check Connection that uses OnDemandWCFBinding
        /// </summary>
        /// <returns>True if the Connection is Successful else False</returns>
        public static bool CheckConnectionOPGService(TimeSpan timeout, ConnectionSettings connectionSettings)
        {
            Uri opgAddress = Common.GetOPGAddress();
            String opgHostName = opgAddress.Host;
            CheckValid.PluginCheckNullOrEmpty("opgHostName", opgHostName);
          
            return CheckConnection(opgHostName, opgAddress.Port.ToString(CultureInfo.InvariantCulture), timeout, connectionSettings);
           
        }

        /// <summary>
        /// Ping Service
        /// </summary>
        /// <returns>True if the ODG Service is Alive else False</returns>
        public static bool PingODGService(string localSSHPort)
        {
            EndpointAddress endpointAddress = new EndpointAddress(String.Format(CultureInfo.InvariantCulture, "http://localhost:{0}/OnDemandGatewayWeb/OnDemandGatewayService", localSSHPort));
            OnDemandGatewayClient odgClient = new OnDemandGatewayClient(new BasicHttpBinding(), endpointAddress);
            try
            {
                odgClient.testConnection("test");
                odgClient.Close();
            }
            catch (Exception)
            {
                // A faulted channel cannot be closed cleanly, so it is aborted before rethrowing.
                odgClient.Abort();
                throw;
            }

            return true;
        }

        /// <summary>
        /// This method checks for a root certificate update and installs it to default store location. 
        /// </summary>
        public static async Task GetRootCertificate(ProxyClientContext proxyClientContext)
        {
            RootCertificateUpdater.Logger = Logger;
            RootCertificateUpdater.UpdateRootCertificate(await RootCertificateUpdater.GetRootCertificate(proxyClientContext));
        }

        /// <summary>
        /// Get a Private MSMQ Queues (System Queues and Transactional Queues)
        /// </summary>
        public static MessageQueue[] GetPrivateQueues()
        {
            return new MSMQUtilService(CheckMachineUtility.Logger).GetPrivateQueues(); ;
        }

        /// <summary>
        /// Get a Private ActiveMQOPG Queues (System Queues and Transactional Queues)
        /// </summary>
        public static IQueue[] GetPrivateAMQQueues(string amqPort)
        {
            return ActiveMQUtil.GetPrivateQueues(amqPort);
        }

        /// <summary>
        /// Get a Private ActiveMQOPG Queues (System Queues and Transactional Queues)
        /// </summary>
        public static async Task<IQueue[]> GetPrivateAMQQueuesAsync(string amqPort)
        {
            return await ActiveMQUtil.GetPrivateQueuesAsync(amqPort);
        }
        /// <summary>
        /// Get the AMQ Port running on VCG
        /// </summary>
        public static string GetAMQPort(string instanceName)
        {
            return Common.GetAMQPort(instanceName);
        }

        /// <summary>
        /// Get the OPG Instances running on VCG
        /// </summary>
        public static List<OPGInstance> GetOPGInstances()
        {
            return new OPGServiceUtil(CheckMachineUtility.Logger).GetOPGInstances();
        }
    }
}
