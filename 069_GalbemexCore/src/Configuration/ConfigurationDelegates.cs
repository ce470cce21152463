namespace Galbemex.Core.Configuration
{
    /// <summary>Called when the values of a settings object change.</summary>
    public delegate void ConfigurationSettingsChangedDelegate(IConfigurationSettings settings);

    /// <summary>Called when a provider gets a new node.</summary>
    public delegate void ConfigurationNodeAddedDelegate(IConfigurationProvider provider, IConfigurationNode node);
}
