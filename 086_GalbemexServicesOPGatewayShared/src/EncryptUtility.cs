using System;
using System.Security.Cryptography;
using System.Text;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Encrypt/Decrypt Utility
    /// </summary>
    public static class EncryptUtility
    {
        /// <summary>
        /// Encrypt plain text
        /// </summary>
        /// <param name="publicKey">RSA public key that will be used to encrypt session key.</param>
        /// <param name="plainText">plain text.</param>
        /// <returns>text encrypted</returns>
        public static string EncryptText(string publicKey, string plainText)
        {
            // A null or empty key or text is returned unchanged, so the result may be plain text
            // rather than Base64 ciphertext.
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(plainText))
            {
                return plainText;
            }

            byte[] valueToEncryptBytes = Encoding.UTF8.GetBytes(plainText);

            // Encrypt the value with a session key, then the session key with RSA public key.
            SymmetricAlgorithm sessionAlgorithm = SymmetricAlgorithm.Create();
            // The session algorithm generates its own random key and IV, and both are carried in
            // the output for the decrypting side.
            byte[] encryptedValueBytes = sessionAlgorithm.CreateEncryptor().
                TransformFinalBlock(valueToEncryptBytes, 0, valueToEncryptBytes.Length);

            RSA publicKeyProvider = RSA.Create();
            publicKeyProvider.FromXmlString(publicKey);
            // The encrypted session key is exactly the RSA modulus size in bytes; DecryptText
            // relies on this to find where the IV starts.
            byte[] encryptedSessionKey = new RSAPKCS1KeyExchangeFormatter(publicKeyProvider).CreateKeyExchange(sessionAlgorithm.Key);

            // Add IV and encryptedSessionKey to final data.
            byte[] finalData = new byte[encryptedSessionKey.Length + sessionAlgorithm.IV.Length + encryptedValueBytes.Length];
            // The layout is the encrypted session key, then the IV, then the ciphertext.
            // DecryptText reads the parts back in this same order.
            Buffer.BlockCopy(encryptedSessionKey, 0, finalData, 0, encryptedSessionKey.Length);
            Buffer.BlockCopy(sessionAlgorithm.IV, 0, finalData, encryptedSessionKey.Length, sessionAlgorithm.IV.Length);
            Buffer.BlockCopy(encryptedValueBytes, 0, finalData, encryptedSessionKey.Length + sessionAlgorithm.IV.Length, encryptedValueBytes.Length);

            return Convert.ToBase64String(finalData);
        }

        /// <summary>
        /// Decrypt encrypted text
        /// </summary>
        /// <param name="privateKey">RSA private key to load session key.</param>
        /// <param name="encryptedText">encrypted text.</param>
        /// <returns>plain text</returns>
        public static string DecryptText(string privateKey, string encryptedText)
        {
            // A null or empty key or text is returned as is, which mirrors EncryptText.
            if (string.IsNullOrEmpty(privateKey) || string.IsNullOrEmpty(encryptedText))
            {
                return encryptedText;
            }

            byte[] mixedData = Convert.FromBase64String(encryptedText);
            
            // This instance is used only for its IV length and decryptor, so it must be the same
            // default algorithm EncryptText created.
            SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create();
            RSA privateKeyProvider = RSA.Create();
            privateKeyProvider.FromXmlString(privateKey);

            // This is the offset of the IV. For example, a 2048-bit key gives 256 bytes for the
            // encrypted session key.
            int rsaKeyLength = (privateKeyProvider.KeySize / 8);

            // Load encrypted session key.
            byte[] encryptedSessionKey = new byte[rsaKeyLength];
            Buffer.BlockCopy(mixedData, 0, encryptedSessionKey, 0, encryptedSessionKey.Length);

            // Decrypt session key with RSA key.
            byte[] sessionKey = new RSAPKCS1KeyExchangeDeformatter(privateKeyProvider).DecryptKeyExchange(encryptedSessionKey);

            // Load IV and encrypted data.
            byte[] initializationVector = new byte[algorithm.IV.Length];
            Buffer.BlockCopy(mixedData, encryptedSessionKey.Length, initializationVector, 0, initializationVector.Length);

            // Decrypt data with session key.
            byte[] valueToDecrypt = algorithm.CreateDecryptor(sessionKey, initializationVector).TransformFinalBlock(mixedData, encryptedSessionKey.Length + initializationVector.Length, mixedData.Length - (encryptedSessionKey.Length + initializationVector.Length));
            return Encoding.UTF8.GetString(valueToDecrypt);
        }
    }
}
