using System;

namespace Galbemex.Velsavik
{
    /// <summary>
    /// Object representation of getAllVelsavikCases request
    /// </summary>
    public sealed class GetAllVelsavikCasesRequest : VelsavikRequestBase
    {
        /// <summary>
        /// Constructor for GetAllVelsavikCasesRequest
        /// </summary>
        /// <param name="tokens"></param>
        public GetAllVelsavikCasesRequest(VelsavikAuthorizationTokenSet tokens)
        {
            // Tokens are the only input, since fetching all cases needs no id.
            if (tokens == null)
            {
                throw new ArgumentNullException("tokens");
            }

            // VelsavikClient signs the request with these tokens.
            Tokens = tokens;
        }
    }
}
