using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.VIES.AVWin;

/// <summary>
///     Builder implementation to build connection settings for VIES service. Providing a default settings object for initializing
///     builder.
/// </summary>
public sealed class ConnectionSettingsBuilder : SettingsBuilder
{
    #region Overrides of SettingsBuilder

    /// <summary>
    ///     Provides access to default connection settings
    /// </summary>
    /// <returns>Default connection settings for vies service connection</returns>
    public override object GetDefaultSettings()
    {
        // Defaults come from ViesServiceSettingsProvider, so the builder starts from the same
        // connection settings the provider hands out elsewhere.
        return ViesServiceSettingsProvider.GetDefaultConnectionSettings();
    }

    #endregion
}
