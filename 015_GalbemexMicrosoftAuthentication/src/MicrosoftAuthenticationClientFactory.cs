/*
 * Creates MicrosoftAuthenticationClient instances from one stored settings object, which defaults
 * to the application settings.
 */
namespace Galbemex.MicrosoftAuthentication;

public class MicrosoftAuthenticationClientFactory
{
    private readonly MicrosoftAuthenticationSetting _settings;

    public MicrosoftAuthenticationClientFactory()
        : this(MicrosoftAuthenticationSettingProvider.GetDefaultMicrosoftAuthenticationSetting())
    {
    }

    /// <summary>
    /// Settings are not checked here; a null value, or one without a base address, throws from
    /// RestClientFactory on each Create.
    /// </summary>
    public MicrosoftAuthenticationClientFactory(MicrosoftAuthenticationSetting settings)
    {
        _settings = settings;
    }

    public MicrosoftAuthenticationClient Create()
    {
        return new MicrosoftAuthenticationClient(new RestClientFactory(_settings));
    }
}
