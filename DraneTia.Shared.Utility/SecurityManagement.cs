namespace DraneTia.Shared.SecurityManagement
{
    /// <summary>
    /// The product's security management namespace. Galbemex.OnDemandPlatform imports it but uses
    /// none of its members, so it holds nothing else here.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
