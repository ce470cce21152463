namespace Galbemex.Licensing.Client
{
    using System;
    using System.IO;
    using System.Net;
    using System.Web.Services.Protocols;
    using Galbemex.Licensing.Client.LicensingService;

    /// <summary>
    /// The licence client of an application instance: activation, checks, import and release go
    /// to the licensing web service, and the licence file it hands out is kept in the folder given
    /// to the constructor, one file per application instance. Nothing is granted without the
    /// service's valid answer.
    /// </summary>
    public class ClientLibrary
    {
        private readonly string licenseFolder;

        public ClientLibrary(string licenseFolder)
        {
            this.licenseFolder = licenseFolder;
        }

        /// <summary>
        /// The local licence file of an instance id; characters a file name can't hold (such as
        /// the ':' in "MACHINE.Infobridge.Com:Name") become '_'.
        /// </summary>
        public string GetLicenseFilePath(string applicationInstance)
        {
            string name = applicationInstance;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return Path.Combine(this.licenseFolder, name.Replace(':', '_') + ".lic");
        }

        public bool LicenseExists(string applicationInstance)
        {
            return File.Exists(GetLicenseFilePath(applicationInstance));
        }

        /// <summary>
        /// Activates the instance with the customer's activation key; the licence file of a valid
        /// answer is stored with the customer id for a later release.
        /// </summary>
        public LicenseResponse ActivateLicense(string applicationName, string applicationInstance, string applicationVersion, long customerId, string activationKey, long productId)
        {
            var request = new activateLicenseRequest
            {
                applicationName = applicationName,
                applicationInstance = applicationInstance,
                applicationVersion = applicationVersion,
                customerId = customerId,
                activationKey = activationKey,
                productId = productId
            };
            return Call(service => service.activateLicenseApplication(request, null), applicationInstance, customerId);
        }

        /// <summary>
        /// Validates the installed licence of the instance for the licence type with the service.
        /// </summary>
        public LicenseResponse CheckLicense(string applicationName, string applicationInstance, string licenseType)
        {
            if (!LicenseExists(applicationInstance))
            {
                return new LicenseResponse(false, "No license installed for " + applicationInstance, LicenseResultType.NoLicense);
            }
            var stored = ReadLicense(applicationInstance);
            var request = new validateLicenseRequest
            {
                applicationName = applicationName,
                applicationInstance = applicationInstance,
                licenseType = licenseType,
                licenseFile = stored.Item2
            };
            return Call(service => service.validateLicense(request), applicationInstance, stored.Item1);
        }

        /// <summary>
        /// Installs a licence file placed in the licence folder as "&lt;applicationName&gt;.lic" for
        /// the instance, once the service has validated it.
        /// </summary>
        public LicenseResponse ImportLicenseFile(string applicationInstance, string applicationName)
        {
            string importPath = Path.Combine(this.licenseFolder, applicationName + ".lic");
            if (!File.Exists(importPath))
            {
                return new LicenseResponse(false, "No license file to import: " + importPath, LicenseResultType.NoLicense);
            }
            var request = new updateLicenseRequest { applicationInstance = applicationInstance, licenseFile = File.ReadAllText(importPath) };
            return Call(service => service.updateLicense(request), applicationInstance, 0);
        }

        /// <summary>
        /// Gives the instance's licence back to the service; the local file is removed once the
        /// service accepts the release.
        /// </summary>
        public LicenseResponse ReleaseLicense(string applicationInstance)
        {
            if (!LicenseExists(applicationInstance))
            {
                return new LicenseResponse(false, "No license installed for " + applicationInstance, LicenseResultType.NoLicense);
            }
            long customerId = ReadLicense(applicationInstance).Item1;
            try
            {
                using (var service = new LicensingWSService())
                {
                    service.releaseCustomerLicense(customerId, applicationInstance, null);
                }
            }
            catch (Exception e) when (e is WebException || e is SoapException || e is InvalidOperationException)
            {
                return new LicenseResponse(false, e.Message, LicenseResultType.ServiceUnavailable);
            }
            File.Delete(GetLicenseFilePath(applicationInstance));
            return new LicenseResponse(true, null, LicenseResultType.Granted);
        }

        /// <summary>
        /// Asks the service; a valid answer's licence file replaces the local one, any other answer
        /// or a failed call is a refusal carrying the reason.
        /// </summary>
        private LicenseResponse Call(Func<LicensingWSService, validateLicenseReply> call, string applicationInstance, long customerId)
        {
            validateLicenseReply reply;
            try
            {
                using (var service = new LicensingWSService())
                {
                    reply = call(service);
                }
            }
            catch (Exception e) when (e is WebException || e is SoapException || e is InvalidOperationException)
            {
                return new LicenseResponse(false, e.Message, LicenseResultType.ServiceUnavailable);
            }
            if (reply == null || !reply.valid)
            {
                return new LicenseResponse(false, reply == null ? "No answer from the licensing service" : reply.failureReason, LicenseResultType.Refused);
            }
            File.WriteAllText(GetLicenseFilePath(applicationInstance), customerId + Environment.NewLine + reply.licenseFile);
            return new LicenseResponse(true, null, LicenseResultType.Granted);
        }

        private Tuple<long, string> ReadLicense(string applicationInstance)
        {
            string text = File.ReadAllText(GetLicenseFilePath(applicationInstance));
            int lineEnd = text.IndexOf(Environment.NewLine, StringComparison.Ordinal);
            long customerId;
            long.TryParse(lineEnd < 0 ? text : text.Substring(0, lineEnd), out customerId);
            return Tuple.Create(customerId, lineEnd < 0 ? string.Empty : text.Substring(lineEnd + Environment.NewLine.Length));
        }
    }
}
