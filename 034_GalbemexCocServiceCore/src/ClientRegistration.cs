/*
 * Carries the name supplied when registering a client.
 */
namespace Galbemex.CocService.Core
{
    public class ClientRegistration
    {
        public string Name { get; set; }
    }
}
