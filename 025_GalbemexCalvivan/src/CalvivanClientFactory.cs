/*
 * Builds clients that share one settings object. The parameterless constructor uses the provider's
 * defaults, which carry no user or password.
 */
namespace Galbemex.Calvivan;

public sealed class CalvivanClientFactory
{
    private CalvivanSetting _settings;

    public CalvivanClientFactory() : this(CalvivanSettingProvider.GetDefaultCalvivanSetting())
    {
    }

    public CalvivanClientFactory(CalvivanSetting settings)
    {
        _settings = settings;
    }

    public CalvivanClient Create()
    {
        return new CalvivanClient(new RestClientFactory(_settings), _settings);
    }
}
