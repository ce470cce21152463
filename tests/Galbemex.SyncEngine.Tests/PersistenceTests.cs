/*
 * Tests SQLite record persistence by writing and reading back entity records, snapshot ids and
 * restore operations. Every call is keyed by a company, and the two fixed companies show that rows
 * stored under one are not returned for the other. xUnit builds a new class instance for each
 * test, so each test opens its own temporary folder and persistence object, and Dispose releases
 * that object.
 */
using System;
using System.IO;
using System.Linq;
using Galbemex.SyncEngine.DefaultImplementations;
using Galbemex.SyncEngine.Host.Data;
using Xunit;

namespace Galbemex.SyncEngine.Tests
{
    /// <summary>SQLiteEntityRecordPersistence over a new file built from the shipped schema scripts.</summary>
    public sealed class PersistenceTests : IDisposable
    {
        /// <summary>
        /// One company is identified by CompanyId and the other only by PlatformCompanyId, so the
        /// tests can check that lookups under one key never see rows written under the other.
        /// </summary>
        private static readonly Company s_byId = new Company { CompanyId = 7 };
        private static readonly Company s_byPlatform = new Company { PlatformCompanyId = "P-7" };
        /// <summary>
        /// The GUID in "N" format, 32 hex digits with no hyphens, gives every test instance a
        /// folder of its own.
        /// </summary>
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "setest-db-" + Guid.NewGuid().ToString("N"));
        private readonly SQLiteEntityRecordPersistence m_records;

        public PersistenceTests()
        {
            Directory.CreateDirectory(m_folder);
            m_records = new SQLiteEntityRecordPersistence(new ServiceIdentifier { InstanceName = "dbtest" }, m_folder);
        }

        public void Dispose()
        {
            m_records.Dispose();
        }

        [Fact]
        public void RecordsAreKeptPerCompanyAndFoundByExternalId()
        {
            var c1 = new EntityId { Type = "T", PublicId = "C1" };
            m_records.Update(s_byId, new[] { Tuple.Create(c1, new EntityRecord { Version = 3, SynchronizedVersion = 2, ExternalId = "X1" }) });

            // Asking for c1 together with an id that was never stored yields exactly one tuple, so
            // Single proves that missing ids are left out rather than returned as empty entries.
            var stored = m_records.Get(s_byId, new[] { c1, new EntityId { Type = "T", PublicId = "none" } }).Single();
            Assert.Equal(3, stored.Item2.Version);
            Assert.Equal(2, stored.Item2.SynchronizedVersion);
            Assert.Empty(m_records.Get(s_byPlatform, new[] { c1 }));
            Assert.Equal("C1", m_records.GetByExternalId(s_byId, new EntityId { Type = "T", PublicId = "X1" }).Item1.PublicId);

            m_records.Delete(s_byId, new[] { c1 });
            Assert.Empty(m_records.Get(s_byId, new[] { c1 }));
            // Delete also removes the external-id mapping, and the lookup then returns null
            // instead of throwing.
            Assert.Null(m_records.GetByExternalId(s_byId, new EntityId { Type = "T", PublicId = "X1" }));
        }

        [Fact]
        public void SnapshotIdsAndRestoreOperationsFollowTheCompany()
        {
            Assert.Null(m_records.GetSnapshotId(s_byPlatform, "T"));
            // One call sets snapshot id 41 for both types T and U, and reading U back shows the
            // value is kept per type.
            m_records.UpdateSnapshotId(s_byPlatform, new[] { "T", "U" }, 41);
            Assert.Equal(41, m_records.GetSnapshotId(s_byPlatform, "U"));
            Assert.Null(m_records.GetSnapshotId(s_byId, "T"));

            var operation = Guid.NewGuid();
            // ReadPreviousSnapshotId later returns 41, which shows that the second number is the
            // previous snapshot id; the operation starts as NotInProgress.
            m_records.InsertRestoreOperation(s_byPlatform, new[] { "T", "U" }, 42, 41, operation, SyncEngineRestoreStatus.NotInProgress);
            m_records.UpdateRestoreStatus(s_byPlatform, operation, SyncEngineRestoreStatus.InProgress);
            Assert.Equal(SyncEngineRestoreStatus.InProgress, m_records.ReadRestoreStatus(s_byPlatform, operation));
            // The reset applies to all of the company's restore operations, so it overrides the
            // InProgress status set for this one just above.
            m_records.UpdateRestoreStatusForAll(s_byPlatform, SyncEngineRestoreStatus.NotInProgress);
            Assert.Equal(SyncEngineRestoreStatus.NotInProgress, m_records.ReadRestoreStatus(s_byPlatform, operation));

            Assert.Equal(41, m_records.ReadPreviousSnapshotId(s_byPlatform, operation, out var types));
            // The types are sorted before comparing because the test does not rely on the order in
            // which they come back.
            Assert.Equal(new[] { "T", "U" }, types.OrderBy(t => t));
            Assert.True(m_records.DeleteRestoreOperation(s_byPlatform, operation));
            Assert.Null(m_records.ReadPreviousSnapshotId(s_byPlatform, operation, out types));
        }
    }
}
