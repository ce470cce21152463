/*
 * Holds a general ledger account and writes it out as GeneralLedgerAccount XML. Nullable values
 * are emitted only when set, and the tax code is only emitted when it has text. It reports no
 * references, so reference mapping returns the plain XML. ValidatePayload checks the output
 * against the GeneralLedgerAccount schema resource.
 */
using System;
using System.Collections.Generic;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.Schemas;
using Galbemex.SyncEngine.Properties;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class GeneralLedgerAccountEntity : IEntity
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public bool? Suspended { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        /// <summary>
        /// A plain string rather than an EntityId, so the tax code is not reported as a reference
        /// and is never remapped.
        /// </summary>
        public string TaxCodeId { get; set; }
        public bool? TaxCodeLocked { get; set; }


        IEnumerable<EntityId> IEntity.References
        {
            get { return null; }
        }

        string IEntity.SerializedData
        {
            get
            {
                GeneralLedgerAccount entity = new GeneralLedgerAccount();
                entity.number = this.Number;
                entity.name = this.Name;

                if (Suspended.HasValue)
                {
                    entity.suspendedSpecified = true;
                    entity.suspended = Suspended;
                }
                if (ValidFrom.HasValue)
                {
                    entity.validFromSpecified = true;
                    entity.validFrom = ValidFrom;
                }
                if (ValidTo.HasValue)
                {
                    entity.validToSpecified = true;
                    entity.validTo = ValidTo;
                }
                // A null, empty or whitespace-only id is left unset. For example, "  " and "" both
                // produce no tax code id.
                if (!string.IsNullOrWhiteSpace(TaxCodeId))
                {
                    entity.taxCodeId = TaxCodeId;
                }
                // taxCodeLocked is set from Value and marked specified only here, so a null
                // TaxCodeLocked leaves the element out.
                if (TaxCodeLocked.HasValue)
                {
                    entity.taxCodeLockedSpecified = true;
                    entity.taxCodeLocked = TaxCodeLocked.Value;
                }
                return XmlHelper.CreateElement(entity, typeof(GeneralLedgerAccount)).OuterXml;
            }
        }

        /// <summary>
        /// The mapping is ignored because the account holds no EntityId links.
        /// </summary>
        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            return ((IEntity)this).SerializedData;
        }

        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
        }

        void IEntity.ValidatePayload()
        {
            var xmls = new Dictionary<string, string>
                {
                    {"http://www.galbemex.com/OnDemand/GeneralLedgerAccount_001", Resources.GeneralLedgerAccountSchema}
                };
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, xmls);
        }
    }
}
