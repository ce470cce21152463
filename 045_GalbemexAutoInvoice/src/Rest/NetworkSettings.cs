/*
 * Sealed class with no members, so it carries no settings.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public sealed class NetworkSettings
    {
    }

}
