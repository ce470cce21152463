/*
 * Exercises shared utilities one at a time: RSA text encryption with keys in XML form,
 * IPPException serialisation to XML and JSON and back, certificate lookup and export in the
 * current user's personal store, and data-contract reading of a derived type. The certificate test
 * builds a self-signed certificate with BouncyCastle, places it in the store and removes it in a
 * finally block, so the store is left as found even when an assert fails.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509;
using Xunit;

// The tests open WCF hosts; Mono's table of HTTP listeners is not safe to open from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galbemex.Services.OPGateway.Shared.Tests
{
    public class SharedRulesTests
    {
        [Fact]
        public void EncryptUtility_DecryptsWhatItEncrypted()
        {
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(2048))
            {
                // Encryption uses the public-only key XML and decryption the full private key XML;
                // the non-ASCII character checks that the text encoding survives the round trip.
                string encrypted = EncryptUtility.EncryptText(rsa.ToXmlString(false), "proxy pässword");
                Assert.NotEqual("proxy pässword", encrypted);
                Assert.Equal("proxy pässword", EncryptUtility.DecryptText(rsa.ToXmlString(true), encrypted));
            }
        }

        [Fact]
        public void IPPException_RoundTripsThroughXmlAndJson()
        {
            // The message and the details contain characters that XML escapes, so both formats
            // must escape and unescape them.
            var original = new IPPException("216", "Bad <value>", "details & more") { MessageID = "500_216_x" };

            IPPException fromXml = IPPException.LoadFromXml(original.FormatExceptionInXML());
            IPPException fromJson = IPPException.LoadFromJSON(original.FormatExceptionInJSON());

            foreach (IPPException loaded in new[] { fromXml, fromJson })
            {
                Assert.Equal("Bad <value>", loaded.Message);
                Assert.Equal("216", loaded.ErrorCode);
                Assert.Equal("500_216_x", loaded.MessageID);
                Assert.Equal("details & more", loaded.ExceptionDetails);
            }
            // GetInitialCode is checked on the XML copy only.
            Assert.Equal("216", fromXml.GetInitialCode());
        }

        [Fact]
        public void CertificatesClass_FindsAndExportsATestCertificate()
        {
            // A unique subject makes the search by subject name match only this certificate.
            string subject = "opg-test-" + Guid.NewGuid().ToString("N");
            AsymmetricCipherKeyPair keys = SecurityUtil.GenerateRSAKeyPair();
            var name = new X509Name("CN=" + subject);
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.One);
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            generator.SetPublicKey(keys.Public);
            // Issuer and subject are the same name, so the certificate is self-signed; it is valid
            // from a day before to a day after now and signed with SHA-256 RSA.
            var certificate = new X509Certificate2(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private)).GetEncoded());
            // The class opens stores with OpenFlags.MaxAllowed, which Mono takes as read-only, so
            // the test certificate is put in and taken out here.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            try
            {
                // With the last argument false the certificate is found; the next call, which
                // leaves that argument at its default, is the one that rejects it.
                Assert.True(CertificatesClass.CertificateExists(StoreName.My, StoreLocation.CurrentUser, X509FindType.FindBySubjectName, subject, false));
                // A self-signed certificate that no root trusts fails validation, so it counts as absent.
                Assert.False(CertificatesClass.CertificateExists(StoreName.My, StoreLocation.CurrentUser, X509FindType.FindBySubjectName, subject));
                // Exported in Cert form, the bytes equal the certificate's raw DER.
                Assert.Equal(certificate.RawData, CertificatesClass.ExportCertificate(StoreName.My, StoreLocation.CurrentUser, X509FindType.FindByThumbprint, certificate.Thumbprint, X509ContentType.Cert, null));
                // For a self-signed certificate GetIssuer returns the very instance passed in.
                Assert.Same(certificate, CertificatesClass.GetIssuer(certificate));
                // A subject not in the store makes the export throw instead of returning null.
                Assert.Throws<IPPException>(() => CertificatesClass.ExportCertificate(StoreName.My, StoreLocation.CurrentUser, X509FindType.FindBySubjectName, "opg-test-missing", X509ContentType.Cert, null));
            }
            finally
            {
                store.Remove(certificate);
                store.Close();
            }
        }

        [DataContract] public class Order { [DataMember] public int Id; }
        /// <summary>
        /// The derived contract adds Due, while the base contract carries Id.
        /// </summary>
        [DataContract] public class RushOrder : Order { [DataMember] public string Due; }

        [Fact]
        public void Serializer_ReadsADerivedBodyThroughTheKnownTypes()
        {
            // The xsi:type names the nested contract by its default data-contract name, while the
            // declared type passed below is object, so RushOrder must be in the known-types list.
            string data = "<z:anyType xmlns:z=\"http://schemas.microsoft.com/2003/10/Serialization/\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" i:type=\"SharedRulesTests.RushOrder\" xmlns=\"http://schemas.datacontract.org/2004/07/Galbemex.Services.OPGateway.Shared.Tests\"><Id>3</Id><Due>today</Due></z:anyType>";

            var order = (RushOrder)Serializer.Deserialize("s", "wsdl", "IOrders", data, typeof(object), new[] { typeof(RushOrder) });

            // The tuple comparison checks both members in one assert.
            Assert.Equal((3, "today"), (order.Id, order.Due));
        }
    }
}
