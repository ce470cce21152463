/*
 * Binds TaxCode to the generic base entity parser; the class body adds nothing.
 */
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    public sealed class TaxCodeParser : BaseEntityParser<TaxCode>
    {
    }
}
