namespace Galbemex.SyncEngine.DefaultImplementations.Misc
{
    /// <summary>
    /// Helpers for the REST proxies, which import it with "using static".
    /// </summary>
    internal static class RestHelper
    {
    }
}
