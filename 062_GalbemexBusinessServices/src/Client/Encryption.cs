/*
 * Turns text into Base64 ciphertext and back with Rijndael. Each call derives the key and IV from
 * a fixed password and salt through PasswordDeriveBytes. Text is encoded as UTF-16, so Decrypt
 * only round-trips strings made by Encrypt with the same derivation. The license and VUD
 * credential classes use Encrypt for the solution-id message header.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galbemex.BusinessServices.Client
{
	public class Encryption
	{
		const string EncryptionPasswordKey = "ENCRYPTION_PASSWORD_KEY";
		static byte[] Encrypt(byte[] clearData, byte[] key, byte[] iv)
		{
			var memoryStream = new MemoryStream();
			var alg = Rijndael.Create();
			alg.Key = key;
			alg.IV = iv;

			using (CryptoStream cs = new CryptoStream(memoryStream, alg.CreateEncryptor(), CryptoStreamMode.Write))
			{
				cs.Write(clearData, 0, clearData.Length);
				// Closing flushes the final padded block into the memory stream before ToArray
				// copies it out.
				cs.Close();
			}
			return memoryStream.ToArray();
		}

		public static string Encrypt(string clearText)
		{
			var clearBytes = Encoding.Unicode.GetBytes(clearText);
			// The key is the first 32 derived bytes and the IV the next 16, so reading them in
			// another order changes both.
			var pdb = new PasswordDeriveBytes(EncryptionPasswordKey, Encoding.ASCII.GetBytes("ENCRYPTION_SALT"));
			using (pdb)
				return Convert.ToBase64String(Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16)));
		}

		static byte[] Decrypt(byte[] cipherData, byte[] key, byte[] iv)
		{
			var memoryStream = new MemoryStream();
			var alg = Rijndael.Create();
			alg.Key = key;
			alg.IV = iv;

			using (CryptoStream cs = new CryptoStream(memoryStream, alg.CreateDecryptor(), CryptoStreamMode.Write))
			{
				cs.Write(cipherData, 0, cipherData.Length);
				cs.Close();
			}
			return memoryStream.ToArray();
		}

		public static string Decrypt(string cipherText)
		{
			var cipherBytes = Convert.FromBase64String(cipherText);
			var pdb = new PasswordDeriveBytes(EncryptionPasswordKey, Encoding.ASCII.GetBytes("ENCRYPTION_SALT"));
			using (pdb)
			{
				var clearBytes = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
				return Encoding.Unicode.GetString(clearBytes);
			}
		}
	}
}
