/*
 * Produces a signed SAML 2.0 Response, encoded as base64, that asserts a DraneTia user name for
 * single sign-on. GenerateSsoSaml checks its inputs, then CreateSamlResponse fills an XML template
 * with escaped values and UTC timestamps. Next, AddSignatureToDocument loads the certificate and
 * inserts an enveloped XML signature, which SignDoc computes over the element whose ID is the
 * response id. Finally, the signed document is UTF-8 encoded and converted to base64. The
 * assertion is valid from the moment it is generated until five minutes later.
 */
#pragma warning disable

#region Using Directives

using System;
using System.Text;
using System.Xml;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Globalization;

#endregion

namespace Galbemex.OnDemandPlatform
{
    public static class SamlGenerator
    {
        /// <summary>
        /// Generates SSO saml.
        /// <remarks>
        /// Password must have a length of at least 30 characters.
        /// </remarks>
        /// </summary>
        /// <param name="certificateData">Certificate data parameter 1.</param>
        /// <param name="certificatePassword">Certificate password parameter 2. 30 characters.</param>
        /// <param name="applicationModuleUri">Application module URI parameter 4.</param>
        /// <param name="activationKey">Given activation key for datasource parameter 5.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance parameter 6.</param>
        /// <param name="draneTiaUserName">DraneTia user name parameter 7.</param>
        /// <param name="samlLogOnUrl">saml logon URL URL.</param>
        /// <param name="companyExternalId">Company external id.</param>
        /// <returns>On Demand SSO Login saml parameter string.</returns>
        public static string GenerateSsoSaml(string certificateData, string certificatePassword, string applicationModuleUri, string activationKey, string instanceUri, string draneTiaUserName, string samlLogOnUrl, string companyExternalId)
        {
            // applicationModuleUri is the only argument that is not checked; when it is null or
            // empty, its attribute is left out of the assertion.
            if (certificateData == null)
            {
                throw new ArgumentNullException("certificateData");
            }
            if (certificatePassword == null)
            {
                throw new ArgumentNullException("certificatePassword");
            }
            if (activationKey == null)
            {
                throw new ArgumentNullException("activationKey");
            }
            if (instanceUri == null)
            {
                throw new ArgumentNullException("instanceUri");
            }
            if (draneTiaUserName == null)
            {
                throw new ArgumentNullException("draneTiaUserName");
            }
            if (samlLogOnUrl == null)
            {
                throw new ArgumentNullException("samlLogOnUrl");
            }
            if (companyExternalId == null)
            {
                throw new ArgumentNullException("companyExternalId");
            }

            // Check the password length
            if (certificatePassword.Length < 30)
            {
                // Only the first 30 characters are used to open the certificate, so longer
                // passwords are cut off there. A shorter password would make that Substring call
                // throw, so it is rejected here instead.
                throw new ArgumentException("The certificate password must have a length of at least 30 characters.");
            }

            // The underscore prefix is needed because an XML ID must start with a letter or
            // underscore, and a GUID string can start with a digit.
            string responseId = "_" + Guid.NewGuid().ToString();
            // The same id becomes the Response ID and the signature's reference target, so the
            // signature covers the entire Response, including the Assertion.
            XmlDocument doc = CreateSamlResponse(applicationModuleUri, activationKey, instanceUri, draneTiaUserName, responseId, samlLogOnUrl, companyExternalId);

            // Signing has to come after the document is complete, because any later change to the
            // signed content would invalidate the digest.
            AddSignatureToDocument(responseId, doc, certificateData, certificatePassword);

            // The returned string is the base64 form of the UTF-8 bytes of the signed XML.
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(doc.OuterXml));
        }

        private static void AddSignatureToDocument(string responseId, XmlDocument doc, string certificateData, string certificatePassword)
        {
            // certificateData is decoded from base64 and must include the private key that SignDoc
            // signs with. UserKeySet keeps that key in the current user's key store rather than
            // the machine's.
            X509Certificate2 cert2 = new X509Certificate2(Convert.FromBase64String(certificateData),
				certificatePassword.Substring(0, 30),
                X509KeyStorageFlags.UserKeySet);

            XmlElement signature = SignDoc(doc, cert2, responseId);
            // Whitespace is not preserved on load, so the Response's children are Issuer, Status
            // and Assertion. Inserting before index 1 therefore places the Signature right after
            // Issuer.
            doc.DocumentElement.InsertBefore(signature, doc.DocumentElement.ChildNodes[1]);
        }

        private static XmlDocument CreateSamlResponse(string applicationModuleURI, string activationKey, string instanceUri, string draneTiaUserName, string responseId, string samlLogOnUrl, string companyExternalId)
        {
            CultureInfo provider = CultureInfo.InvariantCulture;
            // Placeholders: {0} is the response id (also the SessionIndex), {1} is now, {2} is now
            // plus five minutes, {3} is the optional module URI attribute and {4} is the
            // activation key sent as LicenseKey. {5} is the instance URI, {6} is a separate
            // assertion id, {7} is the user name as NameID, {8} is the Destination logon URL and
            // {9} is the company external id.
            string body =
                @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <saml2p:Response xmlns:saml2 = ""urn:oasis:names:tc:SAML:2.0:assertion"" ID=""{0}"" Version=""2.0"" IssueInstant=""{1:o}"" Destination=""{8}"" xmlns:saml2p=""urn:oasis:names:tc:SAML:2.0:protocol"">
                    <saml2:Issuer>DraneTia</saml2:Issuer>
                    <saml2p:Status>
                        <saml2p:StatusCode Value=""urn:oasis:names:tc:SAML:2.0:status:Success"" />
                    </saml2p:Status>
                    <saml2:Assertion Version=""2.0"" ID=""{6}"" IssueInstant=""{1:o}"">
                        <saml2:Issuer>DraneTia</saml2:Issuer>
                        <saml2:Subject>
                            <saml2:NameID Format=""urn:oasis:names:tc:SAML:2.0:nameid-format:persistent"">{7}</saml2:NameID>
                            <saml2:SubjectConfirmation Method=""urn:oasis:names:tc:SAML:2.0:cm:sender-vouches"">
                                <saml2:SubjectConfirmationData NotOnOrAfter=""{2:o}"" />
                            </saml2:SubjectConfirmation >
                        </saml2:Subject >
                        <saml2:Conditions NotBefore=""{1:o}"" NotOnOrAfter=""{2:o}"" />
                        <saml2:AuthnStatement AuthnInstant=""{1:o}"" SessionIndex= ""{0}"">
                            <saml2:AuthnContext>
                                <saml2:AuthnContextClassRef>urn:oasis:names:tc:SAML:2.0:ac:classes:Password</saml2:AuthnContextClassRef>
                            </saml2:AuthnContext>
                        </saml2:AuthnStatement>
                        <saml2:AttributeStatement>    
                            {3}                        
                            <saml2:Attribute Name=""LicenseKey"">
                                <saml2:AttributeValue>{4}</saml2:AttributeValue>
                            </saml2:Attribute >
                            <saml2:Attribute Name=""URI"">
                                <saml2:AttributeValue>{5}</saml2:AttributeValue>
                            </saml2:Attribute>
                            <saml2:Attribute Name=""CompanyExternalId"">
                                <saml2:AttributeValue>{9}</saml2:AttributeValue>
                            </saml2:Attribute>
                        </saml2:AttributeStatement>
                    </saml2:Assertion>
                </saml2p:Response>";

            // Uses the invariant culture, and the "o" format on UTC values writes ISO 8601 with a
            // trailing Z. Caller values pass through SecurityElement.Escape, so characters such as
            // &, < or quotes cannot break the XML structure.
            string data = String.Format(provider, body,
                                        responseId,
                                        DateTime.UtcNow,
                                        DateTime.UtcNow.AddMinutes(5),
                                        GetApplicationModuleUriXML(applicationModuleURI),
                                        SecurityElement.Escape(activationKey),
                                        SecurityElement.Escape(instanceUri),
                                        "_" + Guid.NewGuid().ToString(),
                                        SecurityElement.Escape(draneTiaUserName),
                                        SecurityElement.Escape(samlLogOnUrl),
                                        SecurityElement.Escape(companyExternalId)
                                        );

            XmlDocument xmlDocument = new XmlDocument();
            // Loading without PreserveWhitespace drops the indentation nodes, which the
            // index-based signature insert depends on. Malformed output would throw an
            // XmlException here.
            xmlDocument.LoadXml(data);

            return xmlDocument;
        }

        private static string GetApplicationModuleUriXML(string applicationModuleURI)
        {
            if (String.IsNullOrEmpty(applicationModuleURI))
            {
                // Returning an empty string leaves the {3} slot blank, so no ApplicationModuleURI
                // attribute is written.
                return "";
            }

            return String.Format(CultureInfo.InvariantCulture,
                @"<saml2:Attribute Name=""ApplicationModuleURI"">
                        <saml2:AttributeValue>{0}</saml2:AttributeValue>
                    </saml2:Attribute>", SecurityElement.Escape(applicationModuleURI));
        }

        private static XmlElement SignDoc(XmlDocument doc, X509Certificate2 cert2, string referenceValue)
        {
            // Because SignedXml is bound to doc, the "#id" reference can be resolved by looking up
            // the element's ID attribute, and the Signature element it returns belongs to doc.
            SignedXml signed = new SignedXml(doc);


            signed.SigningKey = cert2.PrivateKey;

            Reference reference = new Reference();
            reference.Uri = string.Empty;
            // Points the reference at the Response element, so the digest covers the whole
            // response.
            reference.Uri = "#" + referenceValue;

            // The enveloped transform leaves the Signature element out of the digest. This is
            // needed because the signature is then inserted inside the very Response it signs.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            signed.AddReference(reference);

            // Embeds the signing certificate in KeyInfo, so whoever receives the signature can
            // read the signer's certificate from it.
            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data keyInfoData = new KeyInfoX509Data(cert2);
            keyInfo.AddClause(keyInfoData);

            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();

            return signed.GetXml();
        }


    }
}
