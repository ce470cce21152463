namespace Galbemex.MicrosoftAuthentication;

/// <summary>
/// Holds the base address and per-request timeout used when creating HttpClient instances.
/// </summary>
public class MicrosoftAuthenticationSetting
{
    public MicrosoftAuthenticationSetting()
    {
    }

    public TimeSpan RequestTimeout { get; set; }

    public string? BaseAddress { get; set; }
}
