using System;

namespace Galbemex.NorleLia
{
    /// <summary>
    /// Request for minting an API access token
    /// </summary>
    public sealed class NorleLiaAccessTokenRequest
    {
        #region Fields

        /// <summary>
        /// Both values are checked in the constructor and are read-only, so an instance always
        /// carries a non-empty id and secret.
        /// </summary>
        private readonly string _clientId;
        private readonly string _clientSecret;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new request instance, throws if one or more parameters are missing.
        /// </summary>
        public NorleLiaAccessTokenRequest(string clientId, string clientSecret)
        {
            // Empty strings are rejected too, with the same ArgumentNullException as null.
            if (string.IsNullOrEmpty(clientId)) throw new ArgumentNullException(nameof(clientId));
            if (string.IsNullOrEmpty(clientSecret)) throw new ArgumentNullException(nameof(clientSecret));

            _clientId = clientId;
            _clientSecret = clientSecret;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Client id
        /// </summary>
        public string ClientId { get { return _clientId; } }
        /// <summary>
        /// Client secret
        /// </summary>
        public string ClientSecret { get { return _clientSecret; } }

        #endregion Public Properties
    }
}
