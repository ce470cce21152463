// ReSharper disable once CheckNamespace
// ReSharper disable InconsistentNaming

namespace Galbemex.SyncEngine.Host.MasterData.Hr
{
    /// <summary>
    /// All parsing behaviour comes from BaseEntityParser; this only fixes the type.
    /// </summary>
    public sealed class UserRoleTypeParser : BaseEntityParser<UserRoleType>
    {
    }
}
