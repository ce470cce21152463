namespace Galbemex.Core.Setup
{
    /// <summary>Galbemex.Core's setup namespace, which the platform validator imports.</summary>
    public static class NamespaceDoc
    {
    }
}
