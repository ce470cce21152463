/*
 * Pairs a registered client's name with a secret key.
 */
namespace Galbemex.CocService.Core
{
    public class ClientRegistrationResult
    {
        public string Name { get; set; }
        public string SecretKey { get; set; }
    }
}
