/*
 * Encrypts and decrypts text with a hybrid scheme: the UTF-8 text is encrypted under a freshly
 * generated key of the default symmetric algorithm, and that key is wrapped by RSA PKCS#1 key
 * exchange using an XML-encoded public key. The output is Base64 of the wrapped key, IV and
 * ciphertext, in that order. DecryptText reverses this layout with the matching XML private key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Galbemex.Services.OPGateway.Utils
{
    public static class EncryptUtility
    {
        public static string EncryptText(string publicKey, string plainText)
        {
            // A null or empty key or text is returned unchanged, so nothing is encrypted.
            if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(plainText))
            {
                return plainText;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(plainText);
            var aes = SymmetricAlgorithm.Create();
            var encryptor = aes.CreateEncryptor();
            byte[] cipherBytes = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);

            var rsa = RSA.Create();
            rsa.FromXmlString(publicKey);
            byte[] encryptKey = new RSAPKCS1KeyExchangeFormatter(rsa).CreateKeyExchange(aes.Key);

            byte[] buffer = new byte[encryptKey.Length + aes.IV.Length + cipherBytes.Length];
            Buffer.BlockCopy(encryptKey, 0, buffer, 0, encryptKey.Length);
            Buffer.BlockCopy(aes.IV, 0, buffer, encryptKey.Length, aes.IV.Length);
            Buffer.BlockCopy(cipherBytes, 0, buffer, encryptKey.Length + aes.IV.Length, cipherBytes.Length);

            return Convert.ToBase64String(buffer);
        }

        public static string DecryptText(string privateKey, string encryptedText)
        {
            if (string.IsNullOrEmpty(privateKey) || string.IsNullOrEmpty(encryptedText))
            {
                return encryptedText;
            }
            byte[] bytes = Convert.FromBase64String(encryptedText);
            var aes = SymmetricAlgorithm.Create();

            var rsa = RSA.Create();
            rsa.FromXmlString(privateKey);
            // The wrapped key is as long as the RSA modulus; for example, a 2048-bit key gives
            // 2048 >> 3 = 256 bytes.
            byte[] encryptedKey = new byte[rsa.KeySize >> 3];
            Buffer.BlockCopy(bytes, 0, encryptedKey, 0, encryptedKey.Length);
            byte[] decryptedKey = new RSAPKCS1KeyExchangeDeformatter(rsa).DecryptKeyExchange(encryptedKey);

            // The IV length comes from a new default-algorithm instance, so both sides must
            // resolve the same default algorithm.
            byte[] iv = new byte[aes.IV.Length];
            Buffer.BlockCopy(bytes, encryptedKey.Length, iv, 0, iv.Length);

            var decryptor = aes.CreateDecryptor(decryptedKey, iv);
            byte[] decryptedBuffer = decryptor.TransformFinalBlock(bytes, encryptedKey.Length + iv.Length, bytes.Length - (encryptedKey.Length + iv.Length));

            return Encoding.UTF8.GetString(decryptedBuffer);
        }
    }
}
