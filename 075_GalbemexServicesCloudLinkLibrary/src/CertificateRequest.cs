/*
 * Holds the credentials for one certificate request: an email and password, which both
 * constructors reject when null or empty, and an optional license key. The three-argument
 * constructor chains to the two-argument one, so the credentials are checked before the key. A key
 * assigned later through the public setter is not checked.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.InstallerClients;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using WrapperClientType = Galbemex.Services.OPGateway.InstallerClients.EJBCARef.EjbcaWrapperClient;
using WrapperType = Galbemex.Services.OPGateway.InstallerClients.EJBCARef.EjbcaWrapper;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    public class CertificateRequest
    {
        public string UserEmail { get; private set; }
        public string UserPassword { get; private set; }
        /// <summary>
        /// Left null by the two-argument constructor. GetCustomersList sends it as the license key
        /// of the customer-list request.
        /// </summary>
        public string LicenseKey { get; set; }

        public CertificateRequest(string userEmail, string userPass)
        {
            CheckValid.PluginCheckNullOrEmpty("UserEmail", userEmail);
            CheckValid.PluginCheckNullOrEmpty("UserPassword", userPass);

            UserEmail = userEmail;
            UserPassword = userPass;
        }

        public CertificateRequest(string userEmail, string userPass, string licenseKey) : this(userEmail, userPass)
        {
            CheckValid.PluginCheckNullOrEmpty("LicenseKey", licenseKey);
            
            LicenseKey = licenseKey;
        }
    }
}
