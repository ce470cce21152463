/*
 * Creates HttpClients from settings. The settings are checked at construction, so a missing base
 * address fails before any client exists.
 */
using System;
using System.Net.Http;

namespace Galbemex.Calvivan;

public sealed class RestClientFactory : IRestClientFactory
{
    private CalvivanSetting _settings;

    public RestClientFactory(CalvivanSetting settings)
    {
        if (settings is null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        if (string.IsNullOrEmpty(settings.BaseAddress))
        {
            throw new ArgumentException("BaseAddress must be specified in settings");
        }

        _settings = settings;
    }

    /// <summary>
    /// Relative paths such as api/v3/administration resolve against this base. An unset timeout is
    /// zero, which HttpClient rejects with ArgumentOutOfRangeException.
    /// </summary>
    public HttpClient Create()
    {
        return new HttpClient
        {
            BaseAddress = new Uri(_settings.BaseAddress),
            Timeout = _settings.CalvivanRequestTimeout,
        };
    }
}
