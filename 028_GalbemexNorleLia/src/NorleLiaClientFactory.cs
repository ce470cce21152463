namespace Galbemex.NorleLia
{
    /// <summary>
    /// NorleLia factory
    /// </summary>
    public class NorleLiaClientFactory
    {
        #region Fields

        /// <summary>
        /// Settings are stored unchecked; a null value only fails in Create through
        /// RestSharpClientFactory.
        /// </summary>
        private readonly NorleLiaSetting _settings;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new NorleLia factory instance.
        /// </summary>
        public NorleLiaClientFactory()
            : this(NorleLiaSettingProvider.GetDefaultNorleLiaSetting())
        {
        }

        /// <summary>
        /// Creates a new NorleLia factory instance
        /// </summary>
        /// <param name="settings">Configuration settings.</param>
        public NorleLiaClientFactory(NorleLiaSetting settings)
        {
            _settings = settings;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Creates a new NorleLia client instance.
        /// </summary>
        public NorleLiaClient Create()
        {
            // Every call builds a new client and a new REST factory from the same settings.
            return new NorleLiaClient(new RestSharpClientFactory(_settings));
        }

        #endregion Methods
    }
}
