/*
 * Parses Contact entities entirely through BaseEntityParser, adding no behaviour of its own.
 */
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Host.MasterData.Global
{
    public sealed class ContactParser : BaseEntityParser<Contact>
    {
        public ContactParser()
            :base()
        {
        }
    }
}
