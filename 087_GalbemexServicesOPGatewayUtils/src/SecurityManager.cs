using System;
using Galbemex.Services.OPGateway.Shared;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using System.Net.Security;
using System.Net.Sockets;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Utilities.IO.Pem;
using Org.BouncyCastle.Pkcs;
using System.Security.AccessControl;
using System.Security.Principal;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.OPGateway.Utils
{
    /// <summary>
    /// Helper class to create OPG credentials PUBLIC NOT AVAILABLE FOR LICENSE SERVER AND DSS
    /// </summary>
    public static class SecurityManager
    {
        /// <summary>
        /// A structure which contains the data for an OPG
        /// </summary>
        public struct KeysData
        {
            /// <summary>
            /// The OPG ID
            /// </summary>
            public string opgID;

            /// <summary>
            /// The OPG Private SSH Key PEM Encoded
            /// </summary>
            public string pemSSHPrivateKey;

            /// <summary>
            /// The Signing request Byte[]
            /// </summary>
            public byte[] pks10ReqBytes;

            /// <summary>
            /// The Message containing the OPG ID after being signed by the Private Key
            /// </summary>
            public byte[] signedMessage;

            /// <summary>
            /// The X509 Compatible byte[] encoding of the Public Key
            /// </summary>
            public byte[] x509Encoding;
        }

        /// <summary>
        /// Creates a pair of keys to be used in the OPG configuration
        /// </summary>
        /// <param name="opgID">The ID of the OPG</param>
        /// <returns>OPG Credentials</returns>
        public static KeysData GenerateKeysBC(string opgID)
        {
            // Returned by value, and all fields are filled from a single key pair.
            var res = new KeysData();
            //generate RSA credentials for the OPG to use in SSh tunnel
            AsymmetricCipherKeyPair keyPair = SecurityUtility.GenerateRSAKeyPair();
            // The public key as DER-encoded SubjectPublicKeyInfo.
            res.x509Encoding = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keyPair.Public).GetDerEncoded();
            res.pemSSHPrivateKey = SecurityUtility.GetPemKey(keyPair.Private);
            // The request is built from the same key pair, so a certificate issued for it matches
            // pemSSHPrivateKey.
            Pkcs10CertificationRequest csr = SecurityUtility.CreatePkcs10CertificationRequest(keyPair);
            res.pks10ReqBytes = csr.GetDerEncoded();
            res.opgID = opgID;
            // Signs the bytes Base64StringToByteArray returns for the ID, the same conversion
            // OPGCredentials uses, so opgID must be accepted by that converter.
            res.signedMessage = SecurityUtility.SignString(keyPair.Private, StringByteArrayConverter.Base64StringToByteArray(res.opgID));
            return res;
        }
    }
}
