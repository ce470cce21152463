/*
 * Supplies a configured HttpClient for each token request the authentication client sends.
 */
namespace Galbemex.MicrosoftAuthentication;

public interface IRestClientFactory
{
    HttpClient Create();
}
