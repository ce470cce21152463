namespace Galbemex.Services.OPGateway.OPGatewayService
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Principal;
    using System.Threading;
    using Galbemex.Core.Diagnostics;
    using Log = Galbemex.Core.Diagnostics.Log;
    using Galbemex.Services.MGOPGCommon.Shared;
    using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
    using Galbemex.Services.OPGateway.Shared;
    #endregion

    /// <summary>
    /// Generic OPG service  methods
    /// </summary>
    public class OpgServiceCommon
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OPGServiceCommon"/> class.
        /// </summary>
        protected OpgServiceCommon()
        {
        }

        /// <summary>
        /// Returns the instance directory of the OnPremise Gateway
        /// </summary>
        /// <param name="mainDirectoryPath">OPG main path</param>
        /// <param name="instanceName">The instance name</param>
        /// <returns>The instance directory of the OnPremise Gateway</returns>
        public static string GetInstanceDirectoryByInstanceName(string mainDirectoryPath, string instanceName)
        {
            // The match needs both the "OPGInstance_" prefix and the "_" + instance name suffix,
            // so the first directory that fits wins. An instance name that is a suffix of another
            // name can match that other directory. Returns null when nothing matches.
            return Directory.GetDirectories(mainDirectoryPath).FirstOrDefault(
                    dir => new DirectoryInfo(dir).Name.StartsWith("OPGInstance_", StringComparison.InvariantCulture) &&
                    dir.EndsWith(string.Format(CultureInfo.InvariantCulture, "_{0}", instanceName), StringComparison.InvariantCulture));
        }

        /// <summary>
        /// Checks if a instance is started. If it is started it throws an exception. 
        /// Gets all instances that have the method GetParentProcess equal with this method.
        /// </summary>
        /// <param name="instanceName">The name of this instance</param>
        /// <exception cref="IPPException">IPPException with ErrorCode 347 thrown if there is another instance started with the same name</exception>    
        public static void CheckOpgIfStarted(string instanceName)
        {
            // Only IPPException is rethrown. Any other failure is logged and swallowed, so a
            // failed check never stops startup.
            try
            {
                // The duplicate check runs only for SYSTEM or local administrators. For other
                // accounts the method returns without checking.
                if (HasAdminRightsOpgUser())
                {
                    //Wait till Zennonia changes the pssh.exe with tunnel.cmd
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                    var opgInstancesList = new OPGInstancesList(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName))
                    {
                        Logger = OpgServiceSettings.OPGServiceLogger
                    };
                    // The running process is expected to be in the list already, so one entry for
                    // this name is normal. A duplicate means more than one entry.
                    opgInstancesList.AddOpgInstanceByProcessesNoSet();

                    List<OPGInstance> instances = opgInstancesList.ListOPGInstances;

                    foreach (var instance in instances)
                    {
                        OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "{0}  {1}  {2}", instance.InstName, instance.ProcessID, instance.Started);
                    }

                    // The Exists test is redundant with the count, which alone decides: two or
                    // more processes with this instance name throw 347.
                    if (instances.Exists(instance => instance.InstName == instanceName) && 
                        instances.FindAll(instance => instance.InstName == instanceName).Count > 1)
                    {
                        throw new IPPException("347", string.Format(CultureInfo.InvariantCulture, "Galbemex On Premises Gateway {0} is already started!", instanceName));
                    }
                }
            }
            catch (IPPException)
            {
                throw;
            }
            catch (Exception ex)
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "Check if OPG started exception: {0}", ex);
            }
        }

        /// <summary>
        /// Check if OPG user has admin rights
        /// </summary>
        /// <returns>Returns true if user has admin rights; otherwise false</returns>
        public static bool HasAdminRightsOpgUser()
        {
            try
            {
                // The identity is disposed on leaving the using block, so it must not escape it.
                using (WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent())
                {
                    OpgServiceSettings.OPGServiceLogger.LogOpg(
                        Log.Level.Info, 
                        "OPG user: {0}",
                        windowsIdentity.User.Translate(typeof(NTAccount)));
                    // SYSTEM counts as admin without a group lookup, since the service may run
                    // under LocalSystem.
                    if (windowsIdentity.IsSystem)
                    {
                        return true;
                    }

                    SecurityIdentifier localAdminGroupSid = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);
                    // Each group SID is translated before it is compared with the
                    // BUILTIN\Administrators SID. A translation failure falls to the catch and
                    // returns false.
                    return windowsIdentity.Groups.Select(g => (SecurityIdentifier)g.Translate(typeof(SecurityIdentifier))).Any(s => s == localAdminGroupSid);
                }
            }
            catch (Exception ex)
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Fatal, "Check OPG user account exception{0}{1}", Environment.NewLine, ex);
            }

            // Reached only after an exception, so any failure in the check reads as "not admin".
            return false;
        }

        /// <summary>
        /// Returns the parent process that started the OPG
        /// </summary>
        /// <returns>The parent OPG process</returns>
        public static Process GetOPGParentProcess()
        {
            Process process = Process.GetCurrentProcess();
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "OPG process ID: {0}", process.Id);
            int parentProcessID = ProcessUtil.GetParentProcess(process.Id);
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "Parent process ID for {0} is {1}", process.Id, parentProcessID);
            // A parent id of 0 is treated as "no parent" and gives null instead of a lookup that
            // would throw.
            if (parentProcessID == 0)
            {
                return null;
            }

            // This throws if the parent has exited between the lookup and this call.
            Process parentProcess = Process.GetProcessById(parentProcessID);
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Info, "Parent process name is {0}", parentProcess.ProcessName);
            return parentProcess;
        }
    }
}
