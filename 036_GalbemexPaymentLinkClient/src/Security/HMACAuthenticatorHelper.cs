/*
 * Signs outgoing HTTP requests with an HMAC-SHA256 Authorization header and offers small
 * byte-conversion helpers. PaymentLinkClient first calls GetEncodedRequestUrl to get the
 * normalized URL, then CreateHMACAuthorizationSignature. That method hashes the request body and
 * builds the string to sign from the public key, method, URL, a tick-based nonce and the body
 * hash, then adds the header. The request's URI and content must be set before signing.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Galbemex.PaymentLink.Client.Security
{
    public static class HMACAuthenticatorHelper
    {
        public static void CreateHMACAuthorizationSignature(this HttpRequestMessage request, string publicKey, byte[] secretKey, string requestUrl)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrEmpty(publicKey))
            {
                throw new ArgumentNullException(nameof(publicKey));
            }

            if (secretKey is null)
            {
                throw new ArgumentNullException(nameof(secretKey));
            }

            if (requestUrl is null)
            {
                throw new ArgumentNullException(nameof(requestUrl));
            }

            // The nonce is the current UTC time in ticks, so successive requests normally sign
            // different messages. It is also sent in the header.
            var nonce = (DateTime.UtcNow.Ticks).ToString(CultureInfo.CurrentCulture);

            string requestContentBase64String = string.Empty;

            // With no body, or an empty one, the hash part of the message is the empty string.
            if (request.Content is not null)
            {
                var bytes = request.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                if (bytes.Length > 0)
                {
                    using var sha256 = SHA256.Create();
                    requestContentBase64String = Convert.ToBase64String(sha256.ComputeHash(bytes));
                }
            }

            // The parts are joined with no separators, in this exact order, so changing the order
            // or any part changes the signature.
            string message = publicKey + request.Method.Method + requestUrl + nonce + requestContentBase64String;
            byte[] signatureBytes = Encoding.UTF8.GetBytes(message);

            using var hmaCsha256 = new HMACSHA256(secretKey);
            string hmacString = Convert.ToBase64String(hmaCsha256.ComputeHash(signatureBytes));
            // The header value has the form "HMAC publicKey:signature:nonce".
            request.Headers.TryAddWithoutValidation("Authorization", "HMAC " + string.Format(CultureInfo.CurrentCulture, "{0}:{1}:{2}", publicKey, hmacString, nonce));
        }

        public static string GetEncodedRequestUrl(this HttpRequestMessage request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Upper-cases the path and query, then URL-encodes them, so "/v1/Payments?Id=a1"
            // becomes the encoded form of "/V1/PAYMENTS?ID=A1".
            return HttpUtility.UrlEncode(request.RequestUri!.PathAndQuery.ToUpper(CultureInfo.InvariantCulture));
        }

        public static byte[] GetBytesFromContent(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                throw new ArgumentNullException(nameof(content));
            }

            // Copies the raw UTF-16 code units, two bytes per char in machine byte order, so "AB"
            // gives 41 00 42 00 on little-endian hosts.
            byte[] bytes = new byte[content.Length * 2];
            Buffer.BlockCopy(content.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public static byte[] StringHexToByteArray(string hex)
        {
            if (string.IsNullOrEmpty(hex))
            {
                throw new ArgumentNullException(nameof(hex));
            }

            // The optional "0x" prefix is matched case-insensitively, and each following pair of
            // hex digits becomes one byte, so "0x0AFF" yields 0A FF. An odd digit count makes the
            // last Substring throw, and a non-hex digit makes Convert.ToByte throw.
            if (hex.StartsWith("0x", true, CultureInfo.CurrentCulture))
            {
                hex = hex.Remove(0, 2);
            }

            int numberChars = hex.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }

            return bytes;
        }
    }
}
