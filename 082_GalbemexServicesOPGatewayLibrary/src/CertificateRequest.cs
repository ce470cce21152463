using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.Library.Installer
{
    /// <summary>
    /// New certificate request
    /// </summary>
    public class CertificateRequest
    {
        /// <summary>
        /// User email
        /// </summary>
        public string UserEmail { get; private set; }

        /// <summary>
        /// User Password
        /// </summary>
        public string UserPassword { get; private set; }

        /// <summary>
        /// Customer's license key
        /// </summary>
        public string LicenseKey { get; set; }

        /// <summary>
        /// Application type name
        /// </summary>
        public string ApplicationTypeName { get; private set; }

        /// <summary>
        /// Token
        /// </summary>
        public string Token { get; private set; }

        /// <summary>
        /// Platform type
        /// </summary>
        public PlatformType Platform { get; private set; }

        /// <summary>
        /// To get certificate
        /// </summary>
        /// <param name="userEmail">User email</param>
        /// <param name="userPass">User password</param>
        public CertificateRequest(string userEmail, string userPass)
        {
            // Email and password are both required here; the license key stays null unless the
            // three-argument overload supplies it.
            CheckValid.PluginCheckNullOrEmpty("UserEmail", userEmail);
            CheckValid.PluginCheckNullOrEmpty("UserPassword", userPass);
            UserEmail = userEmail;
            UserPassword = userPass;
        }

        /// <summary>
        /// To get certificate with license key
        /// </summary>
        /// <param name="userEmail">User email</param>
        /// <param name="userPass">User password</param>
        /// <param name="licenseKey">License key</param>
        public CertificateRequest(string userEmail, string userPass, string licenseKey)
            : this(userEmail, userPass)
        {
            // The license key is checked only after the base constructor has validated email and
            // password, so a missing credential is reported first.
            CheckValid.PluginCheckNullOrEmpty("LicenseKey", licenseKey);
            LicenseKey = licenseKey;
        }
        
        /// <summary>
        /// To create a new certificate
        /// </summary>
        /// <param name="applicationTypeName">Application type name</param>
        /// <param name="token">Token</param>
        /// <param name="platform">Platform</param>
        public CertificateRequest(string applicationTypeName, string token, PlatformType platform)
        {
            // This overload sets no email or password and validates nothing, so a request built
            // this way can only be used with the parameterless GetCertificate, not with
            // StartSession.
            ApplicationTypeName = applicationTypeName;
            Token = token;
            Platform = platform;
        }

    }
}
