/*
 * Validates the settings once, then hands out a new HttpClient on each Create call with the
 * configured base address and timeout.
 */
namespace Galbemex.MicrosoftAuthentication;

public class RestClientFactory : IRestClientFactory
{
    private readonly MicrosoftAuthenticationSetting _settings;

    public RestClientFactory(MicrosoftAuthenticationSetting settings)
    {
        if (settings == null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        if (string.IsNullOrEmpty(settings.BaseAddress))
        {
            throw new ArgumentException($"{nameof(settings.BaseAddress)} must be specified in settings");
        }

        _settings = settings;
    }

    /// <summary>
    /// A BaseAddress that is not an absolute URI throws UriFormatException here. HttpClient also
    /// rejects a zero timeout, which is what RequestTimeout holds when it was never set.
    /// </summary>
    public HttpClient Create()
    {
        var httpClient = new HttpClient()
        {
            BaseAddress = new Uri(_settings.BaseAddress!),
            Timeout = _settings.RequestTimeout
        };

        return httpClient;
    }
}
