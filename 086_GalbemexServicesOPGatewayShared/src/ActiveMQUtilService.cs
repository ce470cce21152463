/*
 * Controls and inspects the ActiveMQOPG Windows service and reads the broker's port from its
 * configuration. Every query and start/stop call goes to one ServiceUtilCommon created for that
 * service name in the constructor. CheckActiveMQ folds the installed and running queries into one
 * of the ActiveMQState strings, and GetActiveMQPort parses the openwire connector's URI. The
 * helper keeps the logger it was given at construction, so setting Logger later changes only this
 * object's field.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Xml;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// The counterpart of MSMQUtilService for the gateway's ActiveMQ broker, which runs as the
    /// Windows service ActiveMQOPG.
    /// </summary>
    public class ActiveMQUtilService
    {
        public const string ServiceName = "ActiveMQOPG";

        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();
        private readonly ServiceUtilCommon m_serviceUtil;

        public IBasicLibLogger Logger
        {
            get => m_logger;
            set
            {
                // Null is ignored, so passing null to the second constructor keeps the default
                // logger.
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public ActiveMQUtilService()
        {
            m_serviceUtil = new ServiceUtilCommon(ServiceName) { Logger = Logger };
        }

        public ActiveMQUtilService(IBasicLibLogger libLogger)
        {
            // The logger is set before the helper is built, so the helper receives the caller's
            // logger.
            Logger = libLogger;
            m_serviceUtil = new ServiceUtilCommon(ServiceName) { Logger = Logger };
        }

        public bool IsActiveMQServiceInstalled() => m_serviceUtil.IsServiceInstalled();

        public bool IsActiveMQServiceStopped() => m_serviceUtil.IsServiceStopped();

        public bool IsActiveMQServiceRunning() => m_serviceUtil.IsServiceRunning();

        public bool IsActiveMQServiceStarted() => m_serviceUtil.IsServiceStarted();

        public ServiceController GetActiveMQService() => m_serviceUtil.GetService();

        public void StartActiveMQService() => m_serviceUtil.StartService();

        public void StopActiveMQService() => m_serviceUtil.StopService();

        public struct ActiveMQState
        {
            public const string UNKNOWN = "Unknown";
            public const string NOT_INSTALLED = "NotInstalled";
            public const string STARTED = "Started";
            public const string STOPPED = "Stopped";
        }

        /// <summary>
        /// The service state as one of the ActiveMQState values; any exception while querying gives Unknown.
        /// </summary>
        public string CheckActiveMQ()
        {
            try
            {
                if (!IsActiveMQServiceInstalled())
                {
                    return ActiveMQState.NOT_INSTALLED;
                }
                // Whenever IsActiveMQServiceRunning is false the result is Stopped, whatever the
                // service's exact status.
                return IsActiveMQServiceRunning() ? ActiveMQState.STARTED : ActiveMQState.STOPPED;
            }
            catch (Exception ex)
            {
                // The exception goes to Trace, not to Logger.
                Trace.WriteLine(ex);
                return ActiveMQState.UNKNOWN;
            }
        }

        /// <summary>
        /// The port of the broker's openwire transport connector in its activemq.xml, e.g. 61616
        /// for uri="tcp://0.0.0.0:61616?maximumConnections=1000".
        /// </summary>
        public int GetActiveMQPort(string activeMQConfigPath)
        {
            var doc = new XmlDocument();
            doc.Load(activeMQConfigPath);
            // First throws InvalidOperationException when no transportConnector is named openwire.
            string uri = doc.GetElementsByTagName("transportConnector").Cast<XmlElement>()
                .First(e => e.GetAttribute("name") == "openwire").GetAttribute("uri");
            return int.Parse(Regex.Match(uri, @":(\d+)").Groups[1].Value);
        }
    }
}
