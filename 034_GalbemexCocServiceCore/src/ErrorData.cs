using System;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Used to describe an error, when the request failed.
    /// </summary>
    /// <example>
    /// The access token was revoked.
    /// </example>
    [Serializable]
    public class ErrorData
    {
        /// <summary>
        /// Gets the errorcode.
        /// </summary>
        public ErrorCode ErrorCode { get; set; }

        /// <summary>
        /// Gets a readable error.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
