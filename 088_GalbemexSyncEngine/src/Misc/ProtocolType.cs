/*
 * Defines the protocol name strings for the master, slave, copyholder and mdm message groups, and
 * offers checks that tell whether a given string belongs to one of those groups.
 */
namespace Galbemex.SyncEngine.Misc {
    public static class ProtocolType {
        public static class Master {
            public const string Restore = "master.restore";
            public const string ResyncResult = "master.resyncresult";
            public const string Sync = "master.sync";
            public const string SyncFailed = "master.syncfailed";
        }

        public static class Slave {
            public const string Restored = "slave.restored";
            public const string RestoreResult = "slave.restoreresult";
            public const string Resync = "slave.resync";
            public const string ResyncResult = "slave.resyncresult";
            public const string Sync = "slave.sync";
            public const string SyncFailed = "slave.syncfailed";

            public const string SyncNotification = "slave.syncnotification";
        }

        public static class Roch {
            public const string Resync = "copyholder.resync";
        }

        public static class Mdm {
            public const string System = "mdm.system";
        }

        /// <summary>
        /// Returns true only for one of the thirteen constants declared in the nested classes.
        /// Comparisons use the string == operator, which is ordinal and case-sensitive, so
        /// "Master.Sync" or a null protocol gives false.
        /// </summary>
        public static bool IsMdmProtocol(string protocol) {
            return IsMaster(protocol)
                || IsSlave(protocol)
                || IsRoch(protocol)
                || IsMdm(protocol);
        }

        public static bool IsMaster(string protocol) {
            return protocol == Master.Restore
                || protocol == Master.ResyncResult
                || protocol == Master.Sync
                || protocol == Master.SyncFailed;
        }

        public static bool IsSlave(string protocol) {
            return protocol == Slave.Restored
                || protocol == Slave.RestoreResult
                || protocol == Slave.Resync
                || protocol == Slave.ResyncResult
                || protocol == Slave.Sync
                || protocol == Slave.SyncFailed
                || protocol == Slave.SyncNotification;
        }

        public static bool IsRoch(string protocol) {
            return protocol == Roch.Resync;
        }

        /// <summary>
        /// Private, so callers can test the mdm group only through IsMdmProtocol.
        /// </summary>
        private static bool IsMdm(string protocol) {
            return protocol == Mdm.System;
        }
    }
}
