// Stand-in for an OAuth sign-in service (not rebuilt): hands out random tokens and remembers them.
using System;
using System.Collections.Generic;

namespace RemoteServices
{
    /// <summary>
    /// A plain sign-in stand-in for the token endpoints: a code or a user/password pair gets a
    /// fresh access and refresh token, a refresh token it issued gets a new access token, an
    /// authorization code is taken once. Each handler keeps its own instance.
    /// </summary>
    public sealed class SignInService
    {
        private readonly HashSet<string> _usedCodes = new HashSet<string>(StringComparer.Ordinal);
        private readonly HashSet<string> _accessTokens = new HashSet<string>(StringComparer.Ordinal);
        private readonly HashSet<string> _refreshTokens = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>False when the code is empty or was taken before.</summary>
        public bool TakeCode(string code)
        {
            return !string.IsNullOrEmpty(code) && _usedCodes.Add(code);
        }

        public string NewAccessToken()
        {
            string token = Guid.NewGuid().ToString("N");
            _accessTokens.Add(token);
            return token;
        }

        public string NewRefreshToken()
        {
            string token = Guid.NewGuid().ToString("N");
            _refreshTokens.Add(token);
            return token;
        }

        public bool IsRefreshToken(string token)
        {
            return token != null && _refreshTokens.Contains(token);
        }

        public bool IsAccessToken(string token)
        {
            return token != null && _accessTokens.Contains(token);
        }
    }
}
