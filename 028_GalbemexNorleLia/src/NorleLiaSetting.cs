using System;
namespace Galbemex.NorleLia
{
    /// <summary>
    /// A NorleLia settings class.
    /// </summary>
    public class NorleLiaSetting
    {
        /// <summary>
        /// Gets or sets the request timeout.
        /// </summary>
        /// <value>The request timeout.</value>
        public TimeSpan RequestTimeout { get; set; }

        /// <summary>
        /// Gets or sets the service URL.
        /// </summary>
        /// <value>The service URL.</value>
        public string NorleLiaApi { get; set; }

        /// <summary>
        /// NorleLia client identifier
        /// </summary>
        public string NorleLiaId { get; set; }

        /// <summary>
        /// NorleLia client secret
        /// </summary>
        public string NorleLiaSecret { get; set; }
    }
}
