/*
 * Checks sync engine rules directly, with no outside services. The rules covered are the
 * per-company scheduler lock, two codecs, the record persistence proxy, integration mapper modes
 * and chained types, and the client and external transformers that choose a command type. Modes
 * fixes which types read as master. Context() combines Modes with NoConnection into the
 * CoreContext that both transformer tests share. Every test uses company 1 through s_company,
 * except the lock test, which builds its own equal instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Galbemex.SyncEngine.Agents.Core;
using Galbemex.SyncEngine.Agents.Core.Caching;
using Galbemex.SyncEngine.Agents.Core.Commands.Client;
using Galbemex.SyncEngine.Agents.Core.Commands.External;
using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.DefaultImplementations;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.MasterData.Mdm;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Queues;
using SyncEngineHost;
using Xunit;

namespace Galbemex.SyncEngine.Tests
{
    public class RulesTests
    {
        private static readonly Company s_company = new Company { CompanyId = 1 };

        [Fact]
        public void CompanyLockHoldsTheSameCompanyOnlyAndIsReleased()
        {
            // Companies here are always new instances with equal ids, so the lock must match
            // companies by equality rather than by reference. Company 2 must finish within 2000
            // ms. Company 1 must still be blocked after 300 ms while the first lock is held.
            // Company 1 must then finish within 2000 ms once that lock is released.
            var scheduler = new CoreAgentScheduler();
            using (scheduler.Lock(new Company { CompanyId = 1 }))
            {
                // An equal company waits, another company runs.
                var same = Task.Run(() => { using (scheduler.Lock(new Company { CompanyId = 1 })) { } });
                var other = Task.Run(() => { using (scheduler.Lock(new Company { CompanyId = 2 })) { } });
                Assert.True(other.Wait(2000));
                Assert.False(same.Wait(300));
            }
            Assert.True(Task.Run(() => { using (scheduler.Lock(new Company { CompanyId = 1 })) { } }).Wait(2000));
        }

        [Fact]
        public void CodecsRoundTrip()
        {
            // Five thousand repeated 'x' characters compress well, so the gzip output is expected
            // to be shorter than the text.
            var text = "<BatchMessage>" + new string('x', 5000) + "</BatchMessage>";
            var zipped = new GZipCodec().Encode(text);
            Assert.True(zipped.Length < text.Length);
            // Reading the output back with the standard GZipStream shows that Encode produces
            // plain gzip of UTF-8 text.
            using (var reader = new StreamReader(new GZipStream(new MemoryStream(zipped), CompressionMode.Decompress), Encoding.UTF8))
            {
                Assert.Equal(text, reader.ReadToEnd());
            }

            var data = Encoding.UTF8.GetBytes(text);
            var codec = new CacheCodec();
            // Decode is given the original byte count, here data.Length, alongside the encoded
            // bytes.
            Assert.Equal(data, codec.Decode(codec.Encode(data), data.Length));
        }

        [Fact]
        public void ExternalIdLookupKeepsThePendingRecordUpdate()
        {
            // A GUID in the folder name keeps each run's database apart.
            var folder = Path.Combine(Path.GetTempPath(), "setest-rules-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var records = new SQLiteEntityRecordPersistence(new ServiceIdentifier { InstanceName = "rules" }, folder))
            {
                var id = new EntityId { Type = "T", PublicId = "C1" };
                // The stored record is version 3 with external id X1, written straight to
                // persistence.
                records.Update(s_company, new[] { Tuple.Create(id, new EntityRecord { Version = 3, SynchronizedVersion = 3, ExternalId = "X1" }) });

                // A pending update is not replaced by the stored record that a lookup by external id fetches.
                var proxy = new EntityRecordPersistenceProxy(records);
                // This version 4 is held in the proxy until Flush. Reading version 4 back after
                // Flush shows that the lookup by external id did not overwrite it with stored
                // version 3.
                proxy.Update(s_company, id, new EntityRecord { Version = 4, SynchronizedVersion = 4, ExternalId = "X1" });
                Assert.Equal(id, proxy.GetWithExternalId(s_company, new EntityId { Type = "T", PublicId = "X1" }).Item1);
                proxy.Flush(s_company);
                Assert.Equal(4, records.Get(s_company, new[] { id }).Single().Item2.Version);
            }
        }

        /// <summary>The integration mode each type reads as, without any outside service.</summary>
        private sealed class Modes : IIntegrationModeReader
        {
            /// <summary>
            /// Contact and Business read as Master and every other type as Slave. The array
            /// overload decides by the first name only.
            /// </summary>
            public IntegrationMode ReadFor(Company company, string typeName) => typeName == MasterDataTypes.Contact || typeName == MasterDataTypes.Business ? IntegrationMode.Master : IntegrationMode.Slave;
            public IntegrationMode ReadFor(Company company, string[] typeNames) => ReadFor(company, typeNames[0]);
        }

        [Fact]
        public void CostUnitTypesKeepTheirLinksOnReloadAndTheirValuesOnParsing()
        {
            // Registers CostUnit, then reloads the company with CostUnit and CostUnitType. The
            // assertion expects CostUnitType among the types chained to CostUnit.
            var mapper = new IntegrationMapper(new ServiceIdentifier { InstanceName = "rules" }, new Modes());
            mapper.Register(s_company, MasterDataTypes.GetData(MasterDataTypes.CostUnit).SyncType);
            mapper.ReloadIntegrationMode(new Dictionary<Company, List<string>> { { s_company, new List<string> { MasterDataTypes.CostUnit, MasterDataTypes.CostUnitType } } });
            Assert.Contains(MasterDataTypes.CostUnitType, mapper.GetChainedTypes(s_company, MasterDataTypes.CostUnit));

            // The parser must honour the CostUnitType namespace and turn the ISO dates into
            // DateTime values and "true" into a bool.
            var entity = (CostUnitTypeEntity)mapper.GetEntityParser(s_company, MasterDataTypes.CostUnitType).Parse(
                "<CostUnitType xmlns='http://www.galbemex.com/OnDemand/CostUnitType_001'><name>Project</name>" +
                "<validFrom>2026-01-01</validFrom><validTo>2026-12-31</validTo><numeric>true</numeric></CostUnitType>");
            Assert.Equal(new DateTime(2026, 1, 1), entity.ValidFrom);
            Assert.Equal(new DateTime(2026, 12, 31), entity.ValidTo);
            Assert.True(entity.Numeric);

            // Unregistering a referenced type also takes the reloaded type that references it.
            mapper.Unregister(s_company, MasterDataTypes.CostUnitType);
            Assert.Equal(IntegrationMode.None, mapper.GetIntegrationMode(s_company, MasterDataTypes.CostUnit));
        }

        /// <summary>
        /// Gives the context a connection with fixed queue values. GetContext and Send throw, so
        /// any test that reaches them fails.
        /// </summary>
        private sealed class NoConnection : IExternalConnection
        {
            public ExternalChangeContext GetContext(ChangeContext changeContext) => throw new NotSupportedException();
            public void Send(ExternalMessage message) => throw new NotSupportedException();
            public ExternalReceiveDelegate<ExternalMessage> ReceiveHandler { set { } }
            public string InputQueue => "in";
            public bool TreatAlsoPeekedMessages => false;
            public void Dispose() { }
        }

        /// <summary>
        /// Only Contact (Master) and CostUnit (Slave) are registered, so any other type, such as
        /// TaxCode, is unknown to the mapper.
        /// </summary>
        private static CoreContext Context()
        {
            var identifier = new ServiceIdentifier { InstanceName = "rules" };
            var mapper = new IntegrationMapper(identifier, new Modes());
            mapper.Register(s_company, MasterDataTypes.GetData(MasterDataTypes.Contact).SyncType);
            mapper.Register(s_company, MasterDataTypes.GetData(MasterDataTypes.CostUnit).SyncType);
            return new CoreContext(identifier, new ServiceSettings(), mapper,
                new HostImplementations { Notify = new HostNotify(), EntityPersistence = new HostEntities(), ExternalConnection = new NoConnection() },
                new QueueSettings(identifier));
        }

        [Fact]
        public void ClientTransformerPicksTheCommandForChangeAndMode()
        {
            var context = Context();
            // Sets the same data type on the resync, restore and sync parts, so the transformer
            // finds it whichever part the change type selects.
            Message Change(ChangeType type, string dataType) => new Message
            {
                Company = s_company, ChangeType = type, ResyncChange = new ResyncChange { Type = dataType }, RestoreChange = new RestoreChange { Type = dataType },
                SyncChanges = new[] { new SyncChange { EntityId = new EntityId { Type = dataType, PublicId = "1" } } }
            };

            // Trace gives WarmupCommand. Sync and Restore on the master type Contact give their
            // commands, and Resync needs the slave type CostUnit.
            Assert.IsType<WarmupCommand>(ClientTransformer.Transform(Change(ChangeType.Trace, MasterDataTypes.Contact), context));
            Assert.IsType<Agents.Core.Commands.Client.SyncCommand>(ClientTransformer.Transform(Change(ChangeType.Sync, MasterDataTypes.Contact), context));
            Assert.IsType<Agents.Core.Commands.Client.RestoreCommand>(ClientTransformer.Transform(Change(ChangeType.Restore, MasterDataTypes.Contact), context));
            Assert.IsType<Agents.Core.Commands.Client.ResyncCommand>(ClientTransformer.Transform(Change(ChangeType.Resync, MasterDataTypes.CostUnit), context));
            // A master does not resync and a slave does not restore.
            Assert.Throws<ArgumentException>(() => ClientTransformer.Transform(Change(ChangeType.Resync, MasterDataTypes.Contact), context));
            Assert.Throws<ArgumentException>(() => ClientTransformer.Transform(Change(ChangeType.Restore, MasterDataTypes.CostUnit), context));
        }

        [Fact]
        public void ExternalTransformerPicksTheCommandForProtocolAndMode()
        {
            var context = Context();
            // Wraps one external message with an empty JSON body, addressed to company 1.
            IExternalCommand Transform(string protocol, string type) => ExternalTransformer.Transform(new ExternalMessage
            {
                Company = s_company, ProtocolType = protocol, PayloadType = type, Body = "{}"
            }, context);

            // A message is accepted when its protocol prefix names the side opposite the type's
            // local mode. Contact is Master, so it takes slave.sync and slave.syncnotification.
            // CostUnit is Slave, so it takes master.sync and master.restore.
            Assert.IsType<Agents.Core.Commands.External.SyncCommand>(Transform("slave.sync", MasterDataTypes.Contact));
            Assert.IsType<Agents.Core.Commands.External.SyncCommand>(Transform("master.sync", MasterDataTypes.CostUnit));
            Assert.IsType<SyncNotificationMasterCommand>(Transform("slave.syncnotification", MasterDataTypes.Contact));
            Assert.IsType<Agents.Core.Commands.External.RestoreCommand>(Transform("master.restore", MasterDataTypes.CostUnit));
            // The wrong side of a protocol, or a type the company has not registered, gives no command.
            Assert.Null(Transform("master.sync", MasterDataTypes.Contact));
            Assert.Null(Transform("slave.sync", MasterDataTypes.TaxCode));
        }
    }
}
