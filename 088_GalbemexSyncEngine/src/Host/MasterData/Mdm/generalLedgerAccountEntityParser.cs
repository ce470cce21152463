/*
 * Turns GeneralLedgerAccount XML into a GeneralLedgerAccountEntity, copying nullable values only
 * when their Specified flags were set during deserialization.
 */
using System.IO;
using System.Xml.Serialization;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class GeneralLedgerAccountEntityParser : IEntityParser
    {
        public IEntity Parse(string entity)
        {
            using (var reader = new StringReader(entity))
            {
                var xmlSerializer = new XmlSerializer(typeof(GeneralLedgerAccount));
                // The as cast yields null instead of throwing when the result is not a
                // GeneralLedgerAccount, and the method then returns null.
                var deserialized = xmlSerializer.Deserialize(reader) as GeneralLedgerAccount;

                if (deserialized == null)
                {
                    return null;
                }
                
                var payCodeEntity = new GeneralLedgerAccountEntity();
                payCodeEntity.Number = deserialized.number;
                payCodeEntity.Name = deserialized.name;
                if (deserialized.suspendedSpecified)
                {
                    payCodeEntity.Suspended = deserialized.suspended;
                }
                if (deserialized.validFromSpecified)
                {
                    payCodeEntity.ValidFrom = deserialized.validFrom;
                }
                if (deserialized.validToSpecified)
                {
                    payCodeEntity.ValidTo = deserialized.validTo;
                }
                // Copied without a check, so null or whitespace survives here. Serializing it back
                // drops any whitespace-only id.
                payCodeEntity.TaxCodeId = deserialized.taxCodeId;
                // An absent taxCodeLocked element leaves TaxCodeLocked null rather than false.
                if (deserialized.taxCodeLockedSpecified)
                {
                    payCodeEntity.TaxCodeLocked = deserialized.taxCodeLocked;
                }
                return payCodeEntity;
            }
        }

    }
}
