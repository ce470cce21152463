using System;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace Galbemex.CocService.Client.Security
{
    /// <summary>
    /// HMAC Authentication Handler helper methods for calling HMAC secured REST APIs.
    /// </summary>
    public static class HMACAuthenticatorHelper
    {
        /// <summary>
        /// Creates signature with HMAC and calculates MD5 for POST and PUT requests to pass into the HMAC signature.
        /// </summary>
        public static void CreateHMACAuthorizationSignature(HttpRequestMessage request, string publicKey,
            byte[] secretKey, string requestUrl, string bodyJson = null)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrEmpty(publicKey))
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey == null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (requestUrl == null)
            {
                throw new ArgumentNullException(nameof(requestUrl));
            }

            // The ticks come from the UTC clock and are sent in the header, so the server can
            // check the same raw value. They are formatted with the current culture, but a plain
            // long uses no group separators.
            var timeStamp = DateTime.UtcNow.Ticks.ToString(CultureInfo.CurrentCulture);
            string requestContentBase64String = string.Empty;

            // Only requests that carry a body add an MD5 of the UTF-8 bytes; for GET and DELETE
            // that part is an empty string.
            if (bodyJson != null)
            {
                // Hashing the request body, any change in request body will result in different hash, we'll incure message integrity
                byte[] content = Encoding.UTF8.GetBytes(bodyJson);
                using (MD5 md5 = MD5.Create())
                {
                    requestContentBase64String = Convert.ToBase64String(md5.ComputeHash(content));
                }
            }

            // The fields are concatenated with no separator. The server has to rebuild the exact
            // same string in this order: key, method, URL, timestamp, body hash.
            string signatureRawData = String.Format(CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}", publicKey, request.Method.ToString(), requestUrl, timeStamp, requestContentBase64String);
            var signature = Encoding.UTF8.GetBytes(signatureRawData);

            using (HMACSHA256 hmac = new HMACSHA256(secretKey))
            {
                string requestSignatureBase64String = Convert.ToBase64String(hmac.ComputeHash(signature));
                // The header value has the form "HMAC key:signature:timestamp". It skips header
                // validation because "HMAC" is not a scheme known to the library.
                request.Headers.TryAddWithoutValidation("Authorization", $"HMAC {string.Format(CultureInfo.CurrentCulture, "{0}:{1}:{2}", publicKey, requestSignatureBase64String, timeStamp)}");
            }
        }

        /// <summary>
        /// Retrieves the encoded URL without query string.
        /// </summary>
        public static string GetEncodedRequestUrl(Uri baseUri, string relativeUri)
        {
            if (baseUri == null)
            {
                throw new ArgumentNullException(nameof(baseUri));
            }

            if (relativeUri == null)
            {
                throw new ArgumentNullException(nameof(relativeUri));
            }

            Uri uri = new Uri(baseUri, relativeUri);
            // The path and query are upper-cased before URL encoding, so the server must apply the
            // same upper-casing and encoding to match the signature.
            return
                WebUtility.UrlEncode(uri.PathAndQuery
                    .ToUpper(CultureInfo.InvariantCulture)); // upper case for possible base64 encoded parameters
        }

        /// <summary>
        /// Returns bytes from string content
        /// </summary>
        public static byte[] GetBytesFromContent(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                throw new ArgumentNullException(nameof(content));
            }
            // This copies the raw UTF-16 code units, two bytes per char in machine byte order, not
            // UTF-8.
            var bytes = new byte[content.Length * sizeof(char)];
            Buffer.BlockCopy(content.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }


        /// <summary>
        /// Converts Hex String to byte array
        /// </summary>
        public static byte[] StringHexToByteArray(string hex)
        {
            if (string.IsNullOrEmpty(hex))
            {
                throw new ArgumentNullException(nameof(hex));
            }
            // The "0x" prefix is removed case-insensitively. An odd length fails in Substring when
            // it reads the last pair, and non-hex characters throw a FormatException.
            if (hex.StartsWith("0x", true, CultureInfo.CurrentCulture))
            {
                hex = hex.Remove(0, 2);
            }

            int hexStringLength = hex.Length;

            var data = new byte[hexStringLength / 2];
            for (int i = 0; i < hexStringLength; i += 2)
            {
                data[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }

            return data;
        }
    }
}
