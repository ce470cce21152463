/*
 * Carries per-change external details: a snapshot id, the integration mode, pairs linking an
 * entity id to its external record, snapshot ids keyed by string, and a legacy restore status
 * string. ExternalIdEntity describes one external record by its public id, record and synchronized
 * versions, deletion flag and optional timestamps.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Changesets
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not required")]
    public struct ExternalChangeContext
    {
        public long SnapshotId { get; set; }
        public IntegrationMode IntegrationMode { get; set; }
        public List<System.Tuple<EntityId, ExternalIdEntity>> ExternalIdMapping { get; set; }
        public Dictionary<string, long> SnapshotIdsMapping { get; set; }

        // Only for backwards compatibility with the Core. During 2.X all other agents should use SyncEngineRestoreStatus enumeration. 
        public string MdmRestoreStatus { get; set; }
    }

    public class ExternalIdEntity
    {
        /// <summary>
        /// Shared default whose versions are long.MinValue, so any other version compares greater
        /// than or equal to it.
        /// </summary>
        public static readonly ExternalIdEntity EMPTY = new ExternalIdEntity { PublicId = "", RecordVersion = long.MinValue, SynchronizedVersion = long.MinValue };

        public string PublicId { get; set; }
        public long RecordVersion { get; set; }
        public long SynchronizedVersion { get; set; }
        public bool IsDeleted { get; set; }
        public System.DateTime? Updated { get; set; }
        public System.DateTime? Created { get; set; }
    }
}
