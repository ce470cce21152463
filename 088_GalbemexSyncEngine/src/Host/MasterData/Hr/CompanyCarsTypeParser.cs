/*
 * A parser for CompanyCarsType that adds nothing beyond BaseEntityParser.
 */
namespace Galbemex.SyncEngine.Host.MasterData.Hr {
    public sealed class CompanyCarsTypeParser : BaseEntityParser<CompanyCarsType> {
    }
}
