/*
 * Returns the Base64 text of the SHA-256 hash of the password's UTF-8 bytes. Equal passwords
 * therefore always give the same 44-character string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Galbemex.Biv.AVWin
{
    public sealed class PasswordHasher
    {
        public string HashPassword(string password)
        {
            if (password == null) throw new ArgumentNullException("password");

            using (SHA256Managed sha = new SHA256Managed())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
            }
        }
    }
}
