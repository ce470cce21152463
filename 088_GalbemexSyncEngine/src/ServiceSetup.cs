/*
 * Static entry points that install, check, clear and remove the message queues tied to a
 * ServiceIdentifier, and that grant or revoke queue permissions. Each queue operation builds a
 * fresh QueueSettings from the identifier and delegates to QueueSetup. The SecurityIdentifier
 * overloads convert to user names first and then call the string overloads. Install activates
 * MSMQ, which needs admin rights, before installing and validating the queues; InstallWithoutAdmin
 * skips that activation.
 */
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Msmq;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Queues;
using System;
using System.Security.Principal;

namespace Galbemex.SyncEngine
{
    public static class ServiceSetup
    {
        /// <summary>
        /// MSMQ activation comes first, so missing admin rights or an unsupported OS throws before
        /// any queue is created.
        /// </summary>
        [Obsolete("Use the Install() method with SecurityIdentifier")]
        public static void Install(ServiceIdentifier identifier, string[] users)
        {
            ActivateMSMQ(identifier);
            InstallInternal(identifier, users);
        }

        public static void Install(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            var users = QueueSetup.ConvertToUsers(securityIdentifiers);
            Install(identifier, users);
        }

        public static void InstallWithoutAdmin(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            // A null SecurityIdentifier array is accepted and installs with an empty user list.
            var users = securityIdentifiers != null ? QueueSetup.ConvertToUsers(securityIdentifiers) : new string[0];
            InstallInternal(identifier, users);
            
        }
        /// <summary>
        /// Admin rights are checked before OS support, so a non-admin caller gets the admin error
        /// on any OS.
        /// </summary>
        public static void ActivateMSMQ(ServiceIdentifier identifier)
        {
            if (!OsUtil.IsUserAdministrator())
            {
                throw new SyncEngineException("Run this method with admin rights");
            }
            if (!OsUtil.IsOperatingSystemSupported())
            {
                throw new SyncEngineException("Current operating system {0} not supported", Environment.OSVersion.ToString());
            }
            var wrapper = new MsmqWrapper(identifier);
            wrapper.ActivateComponent();
        }

        public static void Clear(ServiceIdentifier identifier)
        {
            QueueSetup.Clear(new QueueSettings(identifier));
        }

        public static void Uninstall(ServiceIdentifier identifier)
        {
            QueueSetup.Uninstall(new QueueSettings(identifier));
        }

        public static bool IsInstalled(ServiceIdentifier identifier)
        {
            return QueueSetup.IsInstalled(new QueueSettings(identifier));
        }

        /// <summary>
        /// Granting and revoking share QueueSetup.SetPermission and differ only in the final flag,
        /// false here and true in RemovePermission.
        /// </summary>
        public static void SetPermission(ServiceIdentifier identifier, string[] users)
        {
            QueueSetup.SetPermission(new QueueSettings(identifier), users, false);
        }

        public static void SetPermission(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            var users = QueueSetup.ConvertToUsers(securityIdentifiers);
            SetPermission(identifier, users);
        }

        public static void RemovePermission(ServiceIdentifier identifier, string[] users)
        {
            QueueSetup.SetPermission(new QueueSettings(identifier), users, true);
        }

        public static void RemovePermission(ServiceIdentifier identifier, SecurityIdentifier[] securityIdentifiers)
        {
            var users = QueueSetup.ConvertToUsers(securityIdentifiers);
            RemovePermission(identifier, users);
        }

        /// <summary>
        /// Called by Service.Create before any instance is built, and after every install.
        /// </summary>
        internal static void Validate(ServiceIdentifier identifier)
        {
            QueueSetup.Validate(new QueueSettings(identifier));
        }

        /// <summary>
        /// Validation right after installing makes a bad install surface here rather than later in
        /// Service.Create.
        /// </summary>
        private static void InstallInternal(ServiceIdentifier identifier, string[] users)
        {
            QueueSetup.Install(new QueueSettings(identifier), users);
            Validate(identifier);
        }
    }
}
