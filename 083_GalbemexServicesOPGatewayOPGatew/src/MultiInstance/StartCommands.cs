/*
 * Two ICommand implementations start the gateway service's operations and turn the outcome into a
 * numeric code: one for a named instance and one for the default instance. Each Execute runs its
 * checks, creates an OPGatewayService in a using block, calls StartOperations and stores "0" on
 * success. An IPPException keeps its own initial code. Any other exception is wrapped in a new
 * IPPException with a fixed code, and that code is stored. GetResult parses the stored string, so
 * it belongs after Execute.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    /// <summary>
    /// Starts one named instance. The name must pass Common.CheckInstanceName and must resolve to a
    /// non-empty instance directory.
    /// </summary>
    public class StartNewInstCommand : ICommand
    {
        public StartNewInstCommand(string instanceName)
        {
            m_instanceName = instanceName;
        }

        public void Execute()
        {
            try
            {
                Common.CheckInstanceName(m_instanceName);
                // This is the folder of the executing assembly's first module, used as the base
                // folder for the instance lookup.
                var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                // A null or empty lookup result is thrown as code 341. The IPPException catch
                // below then stores 341 as the result.
                if (string.IsNullOrEmpty(OpgServiceCommon.GetInstanceDirectoryByInstanceName(dir, m_instanceName)))
                {
                    throw new IPPException("341", "Could not get the directory of this instance!" + m_instanceName);
                }

                OpgServiceCommon.CheckOpgIfStarted(m_instanceName);
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                    "Start operations of VCG service");

                // The service is disposed as soon as StartOperations returns or throws. Success is
                // recorded only after the using block exits normally.
                using (OPGatewayService opgService = new OPGatewayService(m_instanceName))
                {
                    opgService.StartOperations(String.Empty);
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                        "Started VCG service operations");
                }

                // This is reached only when nothing above threw, and GetResult turns it into 0.
                m_result = "0";
            }
            catch (IPPException ippex)
            {
                // A known failure is logged and passed to Common.LogServiceOk, and its initial
                // code becomes the result.
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error,
                    "{0}", ippex);
                Common.LogServiceOk(ippex);
                m_result = ippex.GetInitialCode();
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped as code 114, with the full exception text as its
                // details. The logged support message is the MessageID, a newline, then the
                // original exception.
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                    "Start new instance exception");

                IPPException ippex = new IPPException("114", "Unknown exception.", ex.ToString());
                string error = string.Format(CultureInfo.InvariantCulture,
                    "Error! Please contact support with this message: {0}{1}{2}", ippex.MessageID,
                    Environment.NewLine, ex);
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error,
                    "{0}", error);
                m_result = ippex.GetInitialCode();
            }
        }

        public int GetResult()
        {
            // Parses the stored code with the invariant culture. A code that is not numeric would
            // make Convert.ToInt32 throw FormatException.
            return Convert.ToInt32(m_result, CultureInfo.InvariantCulture);
        }

        private string m_result;
        private readonly string m_instanceName;
    }

    /// <summary>
    /// Starts the default instance. The constructor writes the certificate arguments into static
    /// OPGatewayService properties, so they stay in effect beyond this command.
    /// </summary>
    public class StartDefaultCommand : ICommand
    {
        public StartDefaultCommand(string serverPfxCertFile, string serverPfxCertPass) {
            // Blank or whitespace-only arguments become null (for example, " " becomes null), so
            // later readers see either a usable value or null.
            OPGatewayService.ServerPfxCertFile = string.IsNullOrWhiteSpace(serverPfxCertFile) ? null : serverPfxCertFile;
            OPGatewayService.ServerPfxCertPass = string.IsNullOrWhiteSpace(serverPfxCertPass) ? null : serverPfxCertPass;
        }

        public void Execute()
        {
            try
            {
                // Passes String.Empty where the named-instance command passes its instance name.
                OpgServiceCommon.CheckOpgIfStarted(String.Empty);
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                    "Start operations of VCG service");

                // Uses the parameterless constructor, unlike the named-instance command.
                using (OPGatewayService opgService = new OPGatewayService())
                {
                    opgService.StartOperations(String.Empty);
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                        "Started VCG service operations");
                }

                m_result = "0";
            }
            catch (IPPException ippex)
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error,
                    "{0}", ippex);
                Common.LogServiceOk(ippex);
                m_result = ippex.GetInitialCode();
            }
            catch (Exception ex)
            {
                // Unexpected failures map to code 306 here, not the 114 used by
                // StartNewInstCommand.
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Info,
                    "Start VCG exception");
                IPPException ippex = new IPPException("306",
                    "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.",
                    ex.ToString());
                string error = string.Format(CultureInfo.InvariantCulture,
                    "Error! Please contact support with this message: {0}{1}{2}", ippex.MessageID,
                    Environment.NewLine, ex);
                OpgServiceSettings.OPGServiceLogger.LogOpg(Galbemex.Core.Diagnostics.Log.Level.Error,
                    "{0}", error);
                m_result = ippex.GetInitialCode();
            }
        }

        public int GetResult()
        {
            return Convert.ToInt32(m_result, CultureInfo.InvariantCulture);
        }

        
        /// <summary>
        /// Stays null until Execute assigns a code.
        /// </summary>
        private string m_result;
    }
}
