/*
 * Controls and queries the Windows service named "OPGatewayService", on the local machine or a
 * named one, and finds the gateway's folder, version and instances from it. Nearly every operation
 * first calls CheckOPGInstalled, which throws IPPException "218" when the service is missing. That
 * check also sets the registry wrapper that GetOPGExeFilePath reads the image path from. The
 * folder path derived from that image path is handed to OPGInstancesList for instance discovery.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.Shared
{
    public class OPGServiceUtil
    {
        /// <summary>
        /// Bound to the service name "OPGatewayService" for the life of the object. Only the
        /// machine differs between constructors.
        /// </summary>
        private readonly ServiceUtilCommon m_serviceUtil;
        /// <summary>
        /// Set only as a side effect of IsOPGServiceInstalled, so reads through it must follow that
        /// call.
        /// </summary>
        private ModifyRegistry m_opgregkey;
        private readonly IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public OPGServiceUtil()
        {
            m_serviceUtil = new ServiceUtilCommon("OPGatewayService") { Logger = m_logger };
        }

        public OPGServiceUtil(string machineName)
        {
            m_serviceUtil = new ServiceUtilCommon(machineName, "OPGatewayService") { Logger = m_logger };
        }

        public OPGServiceUtil(IBasicLibLogger libLogger)
        {
            m_logger = libLogger;
            m_serviceUtil = new ServiceUtilCommon("OPGatewayService") { Logger = libLogger };
        }

        public OPGServiceUtil(string machineName, IBasicLibLogger libLogger)
        {
            m_logger = libLogger;
            m_serviceUtil = new ServiceUtilCommon(machineName, "OPGatewayService") { Logger = libLogger };
        }

        public bool IsOPGServiceInstalled()
        {
            if (m_serviceUtil.IsServiceInstalled())
            {
                // The key is rebuilt each time the service is found installed.
                m_opgregkey = new ModifyRegistry { SubKey = @"System\CurrentControlSet\Services\OPGatewayService" };
                return true;
            }
            return false;
        }

        public bool IsOPGServiceStopped()
        {
            CheckOPGInstalled();
            return m_serviceUtil.IsServiceStopped();
        }

        public bool IsOPGServiceRunning()
        {
            CheckOPGInstalled();
            return m_serviceUtil.IsServiceRunning();
        }

        public bool IsOPGServiceStarted()
        {
            CheckOPGInstalled();
            return m_serviceUtil.IsServiceStarted();
        }

        public ServiceController GetOPGService()
        {
            CheckOPGInstalled();
            return m_serviceUtil.GetService();
        }

        public void StartOPGService()
        {
            CheckOPGInstalled();
            m_serviceUtil.StartService();
        }

        public void StopOPGService()
        {
            CheckOPGInstalled();
            m_serviceUtil.StopService();
        }

        public string GetOPGLoggedOnAccount()
        {
            CheckOPGInstalled();
            return m_serviceUtil.GetServiceLogonAccount();
        }

        public void SetOPGLoggedOnAccount(string logonAccount)
        {
            CheckOPGInstalled();
            m_serviceUtil.SetServiceLogonAccount(logonAccount);
        }

        /// <summary>
        /// Gets the listener address, used to listen for connections from bootstrapper.
        /// </summary>
        /// <returns> string value with service port number. </returns>
        public string GetOPGListeningAddress()
        {
            CheckOPGInstalled();
            // Blocks on the async port scan, which can take long when no port answers.
            var opgServicePort = GetOPGPort().Result;
            if (string.IsNullOrEmpty(opgServicePort))
            {
                return string.Empty;
            }
            return string.Format("http://{0}:{1}/OPGatewayService{2}/OPGatewayService", ServiceUtil.GetHostName(), opgServicePort, null);
        }

        
        /// <summary>
        /// Gets the running OPG port.
        /// </summary>
        /// <returns> Returns a string (port) async</returns>
        public static async Task<string> GetOPGPort()
        {
            // Probes ports one at a time from 55555 to 65535 inclusive and returns the first that
            // answers HTTP 200.
            for (int i = 55555; i <= 65535; i++)
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(string.Format("http://localhost:{0}/OPGatewayService", i));
                    // Each probe can wait up to five seconds, so a full scan with no answer can be
                    // very slow.
                    request.Timeout = 5000;
                    request.Credentials = CredentialCache.DefaultNetworkCredentials;

                    // A response that is not 200 does not throw, so the loop simply moves to the
                    // next port.
                    var response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(false);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return i.ToString(CultureInfo.InvariantCulture);
                    }
                }
                catch (WebException)
                {
                    // Only WebException is caught. Any other exception ends the scan and reaches
                    // the caller.
                    Trace.WriteLine($"Call on port {i} was not ok");
                }
                
            }
            // An empty string means no port answered. GetOPGListeningAddress then returns empty
            // too.
            return string.Empty;
        }

        /// <summary>
        /// Gets the OPG service exe file path from registry. If it exists
        /// </summary>
        /// <returns> string value with service path. </returns>
        public string GetOPGExeFilePath()
        {
            CheckOPGInstalled();
            // ImagePath may be stored quoted, so the quotes are trimmed before it is used as a
            // path.
            return m_opgregkey.Read("ImagePath").Trim(new Char[] { '"' });
        }

        private void CheckOPGInstalled()
        {
            if (!IsOPGServiceInstalled())
            {
                throw new IPPException("218", "Galbemex Cloud Gateway service is not installed on this machine.");
            }
        }

        public string GetOPGFolderPath()
        {
            var opgExeFilePath = GetOPGExeFilePath();
            CheckValid.PluginCheckNullOrEmpty("opgExeFilePath", opgExeFilePath);
            return Path.GetDirectoryName(opgExeFilePath);
        }

        public string GetOPGFileVersion()
        {
            var opgExeFilePath = GetOPGExeFilePath();
            CheckValid.PluginCheckNullOrEmpty("opgExeFilePath", opgExeFilePath);
            return FileVersionInfo.GetVersionInfo(opgExeFilePath).FileVersion;
        }

        public List<OPGInstance> GetOPGInstances()
        {
            // The instance directory scan starts from the folder holding the service exe.
            var instList = new OPGInstancesList(GetOPGFolderPath()) { Logger = m_logger };
            instList.FindOPGInstances();
            return instList.ListOPGInstances;
        }
    }
}
