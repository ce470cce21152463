/*
 * Uninstalls one named gateway instance and reports a numeric result code. The constructor
 * prepares a per-instance logger, the executable folder and an empty UninstallData, and publishes
 * the logger through GlobalDataStore. Execute resolves the instance directory, then runs
 * OnlineUninstall, which publishes the UninstallData and builds a one-entry instance list. It then
 * calls the MSMQ and AMQ checks, deletes each instance's send queue and certificate, and deletes
 * the remaining files. Failures in the online step or in file deletion only set UNINSTALLERROR,
 * which turns the result from 0 into 114; other exceptions end Execute with an IPPException code.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using InstallerInterfaces;
using InstallerShared;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    public class UninstallCommand : MultiInstance.ICommand
    {
        public UninstallCommand(string instanceName)
        {
            m_instanceName = instanceName;
            m_logger = new OpgLogger(instanceName);
            
            m_opgExeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            m_logger.Log(string.Format(CultureInfo.InvariantCulture, "VCG folder: {0}", m_opgExeDir));

            // Publishes this command's logger as the shared global log. Constructing another
            // UninstallCommand would replace it.
            GlobalDataStore.Instance.Log = m_logger;

            // Starts with an empty Properties bag. INSTALLDIR and UNINSTALLERROR are set on it
            // later.
            m_uninstallData = new UninstallData {Properties = new Properties()};
        }

        public void Execute()
        {
            try
            {
                Common.CheckInstanceName(m_instanceName);

                // Holds the instance directory. That same path becomes INSTALLDIR and is the
                // folder passed for remaining-file deletion.
                String opgSettingsXmlPath = OpgServiceCommon.GetInstanceDirectoryByInstanceName(m_opgExeDir, m_instanceName);
                m_logger.Log(string.Format(CultureInfo.InvariantCulture, "Instance folder: {0}", opgSettingsXmlPath));
                
                if (string.IsNullOrEmpty(opgSettingsXmlPath))
                {
                    throw new IPPException("341", "Could not get the directory of this instance!" + m_instanceName);
                }

                // Must run first, because it fills UninstallOPGInstancesList, which the loop below
                // iterates.
                OnlineUninstall(opgSettingsXmlPath);
                
                // Both queue checks run before any send queue is deleted in the loop.
                m_uninstallData.CheckMSMQAndrTryStart();

                m_uninstallData.CheckAMQAndrTryStart();
                
                foreach (UninstallOpgInstance opgInstance in m_uninstallData.UninstallOPGInstancesList)
                {
                    opgInstance.DeleteOPGSendQueue();
                    opgInstance.DeleteOPGCertificate();
                }

                // Has its own catch so that a failed deletion is recorded as UNINSTALLERROR and
                // the result is still decided below.
                try
                {
                    m_uninstallData.DeleteOPGRemainingFiles(opgSettingsXmlPath);
                }
                catch (Exception e)
                {
                    m_logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Error, "Delete files error:", e);
                    m_uninstallData.Properties.SetProperty("UNINSTALLERROR", "1");
                }

                // For example, if PingTM throws, RemoveTMData is skipped but queue, certificate
                // and file cleanup still run, and the result is 114.
                if (m_uninstallData.Properties.GetProperty("UNINSTALLERROR") == "1")
                {
                    m_result = "114";
                }
                else
                {
                    m_result = "0";
                }
            }
            catch (IPPException ippEx)
            {
                // An IPPException, such as the 341 for an unresolved directory, logs the support
                // message and keeps its own initial code.
                m_logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Error,
                    string.Format(CultureInfo.InvariantCulture,
                        "Error! Please contact support with this message: {0}{1}{2}", ippEx.MessageID, Environment.NewLine,
                        ippEx));
                m_result = ippEx.GetInitialCode();
            }
            catch (Exception ex)
            {
                // Other exceptions also become 114, the same code the UNINSTALLERROR path
                // produces.
                IPPException ippEx = new IPPException("114", "Unknown exception.", ex.ToString());
                string error = string.Format(CultureInfo.InvariantCulture,
                    "Error! Please contact support with this message: {0}{1}{2}", ippEx.MessageID, Environment.NewLine, ex);
                m_logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Error,  error);
                m_result = ippEx.GetInitialCode();
            }
        }
        
        /// <summary>
        /// Handles the TM side of the uninstall: it sets INSTALLDIR, creates the TM proxy from the
        /// executable folder, builds the instance list, pings TM and removes each instance's TM
        /// data.
        /// </summary>
        private void OnlineUninstall(string installationFolder)
        {
            // Set before the try, so the global reference exists even if a later step throws.
            GlobalDataStore.Instance.UninstallDataProp = m_uninstallData;
            
            try
            {
                m_uninstallData.Properties.SetProperty("INSTALLDIR", installationFolder);
                m_uninstallData.CreateTMProxy(m_opgExeDir);

                // Only this one instance is uninstalled, so the list has exactly one entry.
                m_uninstallData.UninstallOPGInstancesList = new System.Collections.Generic.List<UninstallOpgInstance>
                    {new UninstallOpgInstance(installationFolder)};

                m_uninstallData.SetUninstallOPGInstanceListTunnelUtility();

                m_uninstallData.PingTM();
                foreach (UninstallOpgInstance opgInstance in m_uninstallData.UninstallOPGInstancesList)
                {
                    opgInstance.RemoveTMData();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and flagged instead of rethrown, so Execute goes on with
                // local cleanup.
                m_logger.Log(Galbemex.Services.MGOPGCommon.Shared.LogLevel.Error, "Online uninstall error:", ex);
                m_uninstallData.Properties.SetProperty("UNINSTALLERROR", "1");
            }
        }


        public int GetResult()
        {
            return Convert.ToInt32(m_result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Starts at "-1", so GetResult returns -1 if it is called before Execute assigns a code.
        /// </summary>
        private string m_result = "-1";
        private readonly UninstallData m_uninstallData;
        private readonly string m_instanceName;
        private readonly string m_opgExeDir;
        private readonly OpgLogger m_logger;
    }
}
