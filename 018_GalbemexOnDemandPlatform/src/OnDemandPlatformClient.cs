#pragma warning disable

#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.OnDemandPlatform.Register;
using System.Reflection; 

#endregion

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// On Demand Platform client for 3rd party integrations. 
    /// </summary>
    /// <remarks>Thread safe for concurrent read operations.</remarks>
    public sealed class OnDemandPlatformClient : IOnDemandPlatformClient
    {
        /// <summary>
        /// Both dependencies are set once in the constructor and never replaced afterwards.
        /// </summary>
        private IOdpRegistrationService _registrationService;
        private IMessageSender _messageSender;

        /// <summary>
        /// The public constructor resolves its dependencies through the static ServiceLocator. Its
        /// type initializer loads the configured service assemblies on first use.
        /// </summary>
        public OnDemandPlatformClient()
            : this(ServiceLocator.Resolve<IOdpRegistrationService>(), ServiceLocator.Resolve<IMessageSender>())
        {
        }

        internal OnDemandPlatformClient(IOdpRegistrationService registrationService, IMessageSender messageSender)
        {
            if (registrationService == null)
            {
                throw new ArgumentNullException("registrationService");
            }

            if (messageSender == null)
            {
                throw new ArgumentNullException("messageSender");
            }

            _registrationService = registrationService;
            _messageSender = messageSender;

            // Every construction edits the process-wide http and https UriParser instances. The
            // change therefore affects all Uri parsing in the process, not just this client.
            FixRemovalOfTrailingDotsInUri();
        }

        /// <summary>
        /// Register application to ODP.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="settings">Request settings.</param>
        /// <param name="key">Application key from GalbemexNet dev portal.</param>
        /// <param name="code">Application code from GalbemexNet dev portal.</param>
        /// <param name="version">Application version from GalbemexNet dev portal.</param>
        /// <returns>Returns true if successful.</returns>
        public Boolean RegisterApplication(RequestSettings settings, string key, string code, string version)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (String.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (String.IsNullOrEmpty(version))
            {
                throw new ArgumentException("version is mandatory");
            }

            // The application must be registered before its queues. Both calls block, and a
            // failure in either throws before true is returned.
            _registrationService.RegisterApplication(settings, key, code, version);
            _registrationService.RegisterQueues(settings, key, code);

            // This is always true when it returns. Failures surface only as exceptions from the
            // registration service.
            return true;
        }

        /// <summary>
        /// Register company to ODP.<br/>
        /// Use RegisterApplication first to ensure that the application is valid and active.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="settings">Request settings.</param>
        /// <param name="key">Application key from GalbemexNet dev portal.</param>
        /// <param name="code">Application code from GalbemexNet dev portal.</param>
        /// <param name="company">Company details for registration.</param>
        /// <returns>Returns GalbemexNet company id.</returns>
        public GalbemexNetCompany RegisterCompany(RequestSettings settings, string key, string code, Company company)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (String.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (company == null)
            {
                throw new ArgumentNullException("company");
            }

            // The application is not registered here, so callers are expected to run
            // RegisterApplication first.
            var result = _registrationService.RegisterCompany(settings, key, code, company);
            
            return result;
        }

        /// <summary>
        /// Registers companies to ODP.<br/>
        /// This method either succeeds registering all companies or fails with an exception.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="settings">Request settings.</param>
        /// <param name="key">Application key from GalbemexNet dev portal.</param>
        /// <param name="code">Application code from GalbemexNet dev portal.</param>
        /// <param name="companies">Companies to register.</param>
        /// <param name="version">Application version from GalbemexNet dev portal.</param>
        /// <returns>Returns sequence of GalbemexNet company ids in same order as in companies list.</returns>
        public IEnumerable<string> RegisterCompanies(RequestSettings settings, string key, string code, CompaniesList companies, string version)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (String.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (companies == null)
            {
                throw new ArgumentNullException("companies");
            }

            if (String.IsNullOrEmpty(version))
            {
                throw new ArgumentException("version is mandatory");
            }

            // Register the application.
            _registrationService.RegisterApplication(settings, key, code, version);
            _registrationService.RegisterQueues(settings, key, code);

            // The returned ids follow the order of companies. The all-or-nothing behaviour depends
            // on the registration service.
            var result = _registrationService.RegisterCompanies(settings, key, code, companies);
            
            return result;
        }

        /// <summary>
        /// Activate On Demand Integration.<br/>
        /// This method registers the integration and creates the initial admin user (if one does not exists).<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="emailAddress">Email address.</param>
        /// <param name="password">Password.</param>
        /// <returns>Returns CertificateResponse.</returns>
        public CertificateResponse ActivateOnDemandIntegration(RequestSettings requestSettings, string activationKey, string instanceUri, string emailAddress, string password)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException("requestSettings");
            }
            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }
            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }
            // emailAddress and password may be empty strings. Only null is rejected.
            if (emailAddress == null)
            {
                throw new ArgumentNullException("emailAddress");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            var result = _registrationService.ActivateOnDemandIntegration(requestSettings, activationKey, instanceUri, emailAddress, password);
            
            return result;
        }

        /// <summary>
        /// Get information about the environment the integration is activated in.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <returns>Returns EnvironmentInformation.</returns>
        public EnvironmentInformation GetEnvironmentInformation(RequestSettings requestSettings, string activationKey, string instanceUri)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException("requestSettings");
            }
            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }
            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }

            var result = _registrationService.GetEnvironmentInformation(requestSettings, activationKey, instanceUri);
            
            return result;
        }

        /// <summary>
        /// Create or update user.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="draneTiaUserName">DraneTia user name.</param>
        /// <param name="emailAddress">Email address.</param>
        /// <param name="firstName">First name.</param>
        /// <param name="lastName">Last name.</param>
        /// <param name="languageCode">Language code.</param>
        /// <returns>InternalUser object.</returns>
        public InternalUser CreateOrUpdateUser(RequestSettings requestSettings, string activationKey, string instanceUri, string draneTiaUserName, string emailAddress, string firstName, string lastName, string languageCode)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException("requestSettings");
            }
            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }
            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }
            // Names and email may be empty but not null. languageCode is passed on unchecked and
            // may be null.
            if (draneTiaUserName == null)
            {
                throw new ArgumentNullException("draneTiaUserName");
            }
            if (emailAddress == null)
            {
                throw new ArgumentNullException("emailAddress");
            }
            if (firstName == null)
            {
                throw new ArgumentNullException("firstName");
            }
            if (lastName == null)
            {
                throw new ArgumentNullException("lastName");
            }

            var result = _registrationService.CreateOrUpdateUser(requestSettings, activationKey, instanceUri, draneTiaUserName, emailAddress, firstName, lastName, languageCode);
            
            return result; 
        }

        /// <summary>
        /// Create multiple users.<br/>
        /// This method blocks until the operation has completed.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="users">List of users.</param>
        /// <returns>Internal users list.</returns>
        public IEnumerable<InternalUser> CreateOrUpdateUsers(RequestSettings requestSettings, string activationKey, string instanceUri, ExternalUsers users)
        {
            // No arguments are validated here. Null handling is left entirely to the registration
            // service.
            var result = _registrationService.CreateOrUpdateUsers(requestSettings, activationKey, instanceUri, users);
            
            return result;
        }

        /// <summary>
        /// Get UserCompanyRoles
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="draneTiaUserName">DraneTia user name.</param>
        /// <param name="companyId">External company id.</param>
        /// <returns>UserCompanyRoles object.</returns>
        public UserCompanyRoles GetUserCompanyRoles(RequestSettings requestSettings, string activationKey, string instanceUri, string draneTiaUserName, string companyId)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException("requestSettings");
            }
            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }
            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }
            if (draneTiaUserName == null)
            {
                throw new ArgumentNullException("draneTiaUserName");
            }
            if (companyId == null)
            {
                throw new ArgumentNullException("companyId");
            }

            var result = _registrationService.GetUserCompanyRoles(requestSettings, activationKey, instanceUri, draneTiaUserName, companyId);
            
            return result;
        }

        /// <summary>
        /// Get Viman.Net company.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="companyId">Galbemex.Net company id.</param>
        /// <returns>GalbemexNet company object.</returns>
        public GalbemexNetCompany GetGalbemexNetCompanyDetails(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException("requestSettings");
            }
            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }
            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }
            if (companyId == null)
            {
                throw new ArgumentNullException("companyId");
            }
            
            var result = _registrationService.GetGalbemexNetCompanyDetails(requestSettings, activationKey, instanceUri, companyId);
            
            return result;
        }

        /// <summary>
        /// Check if OnDemand integration is enabled.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <returns>Is OnDemand integration enabled.</returns>
        public bool IsOnDemandIntegrationEnabled(RequestSettings requestSettings, string activationKey, string instanceUri)
        {
            // Arguments are passed through without checks, unlike most other methods on this
            // class.
            return _registrationService.IsOnDemandIntegrationEnabled(requestSettings, activationKey, instanceUri);
        }

        /// <summary>
        /// Check if OnDemand communication is enabled.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <returns>Is OnDemand communication enabled.</returns>
        public bool IsOnDemandCommunicationEnabled(RequestSettings requestSettings)
        {
            return _registrationService.IsOnDemandCommunicationEnabled(requestSettings);
        }

        /// <summary>
        /// Get Invoice approvers.
        /// </summary>
        /// <param name="requestSettings">Request settings.</param>
        /// <param name="activationKey">Given activation key for datasource.</param>
        /// <param name="instanceUri">URI pointing to On Demand instance.</param>
        /// <param name="companyId">Galbemex.Net company id.</param>
        /// <returns>Enumeration of InvoiceApprover objects.</returns>
        public IEnumerable<InvoiceApprover> GetInvoiceApprovers(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId)
        {
            // companyId and the other arguments are not validated before the call.
            return _registrationService.GetInvoiceApprovers(requestSettings, activationKey, instanceUri, companyId);
        }

        /// <summary>
        /// Send message.
        /// </summary>
        /// <param name="settings">Request settings.</param>
        /// <param name="messageBody">Message Body.</param>
        /// <param name="applicationIdentifier">Application Identifier.</param>
        /// <param name="organizationNumber">Organization Number.</param>
        /// <param name="countryCode">Country Code.</param>
        /// <param name="payloadMessageType">Payload Message Type.</param>
        /// <returns>Result of the message sending operation.</returns>
        public bool SendMessage(RequestSettings settings, string messageBody, string applicationIdentifier, string organizationNumber, string countryCode, string payloadMessageType)
        {
            // This checks more than MessageSender does: countryCode and payloadMessageType must
            // also be non-empty here.
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            if (String.IsNullOrEmpty(messageBody))
            {
                throw new ArgumentException("messageBody is mandatory");
            }

            if (String.IsNullOrEmpty(applicationIdentifier))
            {
                throw new ArgumentException("applicationIdentifier is mandatory");
            }

            if (String.IsNullOrEmpty(organizationNumber))
            {
                throw new ArgumentException("organizationNumber is mandatory");
            }

            if (String.IsNullOrEmpty(countryCode))
            {
                throw new ArgumentException("countryCode is mandatory");
            }

            if (String.IsNullOrEmpty(payloadMessageType))
            {
                throw new ArgumentException("payloadMessageType is mandatory");
            }

            _messageSender.SendMessage(settings, messageBody, applicationIdentifier, organizationNumber, countryCode, payloadMessageType);

            // The result is always true on return. Send failures throw OnDemandPlatformException
            // from the sender.
            return true;
        }

        /// <summary>
        /// Uses reflection on private UriParser members ("GetSyntax" and the "m_Flags" field). If
        /// either cannot be found on the running framework, the method silently does nothing.
        /// </summary>
        private static void FixRemovalOfTrailingDotsInUri()
        {
            Type uriParserType = typeof(UriParser);
            MethodInfo getSyntaxMethod = uriParserType.GetMethod("GetSyntax", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo fieldInfo = uriParserType.GetField("m_Flags", BindingFlags.NonPublic | BindingFlags.Instance);
            if (getSyntaxMethod != null &&
                fieldInfo != null)
            {
                string[] schemes = new[] { "http", "https" };
                foreach (string scheme in schemes)
                {
                    UriParser parser = (UriParser)getSyntaxMethod.Invoke(null, new object[] { scheme });
                    if (parser != null)
                    {
                        // The flag is cleared only when it is set, so repeated construction leaves
                        // the value unchanged after the first time.
                        var propValue = (int)fieldInfo.GetValue(parser);
                        if ((propValue & 0x1000000) != 0)
                        {
                            fieldInfo.SetValue(parser, propValue & ~0x1000000);
                        }
                    }
                }
            }
        }
    }
}
