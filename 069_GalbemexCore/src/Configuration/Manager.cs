namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// The application's configuration: one combined provider that reads from every provider
    /// added, the first added first.
    /// </summary>
    public static class Manager
    {
        private static readonly ConfigurationProviderCombined instance = new ConfigurationProviderCombined("Manager");

        public static IConfigurationProvider Instance
        {
            get { return instance; }
        }

        public static void AddProvider(IConfigurationProvider provider)
        {
            AddProviderLast(provider);
        }

        public static void AddProviderLast(IConfigurationProvider provider)
        {
            instance.AddProviderLast(provider);
        }

        public static IConfigurationNode GetConfiguration(string name)
        {
            return instance.GetConfiguration(name);
        }
    }
}
