/*
 * Holds a public and a private key as two settable strings.
 */
namespace Galbemex.Services.CalmeRo.Service
{
    public class KeyPair2
    {
        public string PublicKey { get; set; }

        public string PrivateKey { get; set; }

        public KeyPair2()
        {
        }
    }
}
