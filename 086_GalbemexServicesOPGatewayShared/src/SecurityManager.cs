/*
 * Generates a new RSA key pair for an OPG ID and returns it in one KeysData value: the public key
 * as DER SubjectPublicKeyInfo, the private key as PEM, a DER PKCS#10 certification request and a
 * signature over the ID.
 */
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.X509;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class SecurityManager
    {
        public struct KeysData
        {
            public string opgID;
            public string pemSSHPrivateKey;
            public byte[] pks10ReqBytes;
            public byte[] signedMessage;
            public byte[] x509Encoding;
        }


        public static KeysData GenerateKeysBC(string opgID)
        {
            KeysData kData = new KeysData();
            var kp = SecurityUtil.GenerateRSAKeyPair();
            kData.x509Encoding = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(kp.Public).GetDerEncoded();
            kData.pemSSHPrivateKey = SecurityUtil.GetPemKey(kp.Private);
            var csr = SecurityUtil.CreatePkcs10CertificationRequest(kp);
            kData.pks10ReqBytes = csr.GetDerEncoded();
            kData.opgID = opgID;
            // Signs the bytes Base64StringToByteArray yields for the ID, the same input that
            // OPGCredentials signs with its certificate.
            kData.signedMessage = SecurityUtil.SignString(kp.Private, StringByteArrayConverter.Base64StringToByteArray(kData.opgID));
            return kData;
        }
    }
}
