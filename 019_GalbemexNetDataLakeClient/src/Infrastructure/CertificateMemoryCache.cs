using System;
using System.Runtime.Caching;

namespace Galbemex.Net.DataLake.Client.Infrastructure
{
    /// <summary>
    /// The public key pinned per host, kept in memory until the certificate expires.
    /// </summary>
    internal static class CertificateMemoryCache
    {
        private const string KeyPrefix = "Galbemex.Net.DataLake.PublicKey:";

        public static string GetCachedPublicKey(string host)
            => MemoryCache.Default.Get(KeyPrefix + host) as string;

        public static void SetCachedPublicKey(string host, string publicKey, DateTime expirationTime)
        {
            if (publicKey == null)
                return;
            MemoryCache.Default.Set(KeyPrefix + host, publicKey, new DateTimeOffset(expirationTime, TimeSpan.Zero));
        }
    }
}
