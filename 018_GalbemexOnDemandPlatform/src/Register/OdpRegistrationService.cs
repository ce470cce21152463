using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Galbemex.OnDemandPlatform.Properties;

namespace Galbemex.OnDemandPlatform.Register
{
    /// <summary>
    ///     Handles registration with On Demand connection. The client factory is injected.
    /// </summary>
    [DraneTia.Shared.Utility.DependencyInjection.Service]
    public sealed class OdpRegistrationService : IOdpRegistrationService
    {
        /// <summary>
        /// Incoming JSON matches property names in any letter case. It also reads numbers sent as
        /// strings, so "OdpCompanyId": "42" becomes 42. Outgoing bodies are not written with these
        /// options.
        /// </summary>
        private static readonly JsonSerializerOptions _jsonOptions = new()
        {
            PropertyNameCaseInsensitive = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString
        };

        /// <summary>
        ///     The client factory to build REST service client.
        /// </summary>
        private IRestClientFactory _clientFactory;

        /// <summary>
        ///     The company client used for checking if connection is applicationType approval and/or autoreport.
        /// </summary>
        private ICompanyClient _companyClient;

        /// <summary>
        ///     Initializes a new instance of the <see cref="OdpRegistrationService" /> class.
        /// </summary>
        /// <param name="clientFactory">The rest client factory.</param>
        /// <param name="companyClient">The company client used for checking if connection is autoreport and/or approval.</param>
        public OdpRegistrationService(IRestClientFactory clientFactory, ICompanyClient companyClient)
        {
            // Both dependencies are required up front, so the later calls never check them for
            // null.
            _clientFactory = clientFactory ?? throw new ArgumentNullException(nameof(clientFactory));
            _companyClient = companyClient ?? throw new ArgumentNullException(nameof(companyClient));
        }

        /// <summary>
        ///     Registers the application specified by settings.
        /// </summary>
        /// <param name="settings">The setting required for making the platform calls.</param>
        /// <param name="key">The license key for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="code">The application instance code for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="version">The version for the application.</param>
        public void RegisterApplication(RequestSettings settings, string key, string code, string version)
        {
            // Settings, key, code and version are all checked before any request is built, so
            // invalid input sends nothing.
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (string.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (string.IsNullOrEmpty(version))
            {
                throw new ArgumentException("version is mandatory");
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(settings);
            var request = CreateJsonRequest(HttpMethod.Post, "applicationInstance/tunnel", key, code);
            request.Content = CreateJsonContent(new ApplicationInstance
                {
                    applicationReleaseName = version
                });

            // Every call in this class blocks on the async send. Connection failures surface as
            // the HttpClient exceptions, not as OnDemandPlatformException.
            var response = client.SendAsync(request).GetAwaiter().GetResult();
            // Only 200 and 204 count as success. Any other status goes to HandleError, which
            // always throws, including other 2xx codes such as 201.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }
        }

        /// <summary>
        ///     Registers the queues specified by setting, key and code.
        /// </summary>
        /// <param name="settings">The setting required for making the platform calls.</param>
        /// <param name="key">The license key for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="code">The application instance code for the platform connection. Obtained from Galbemex.net.</param>
        public void RegisterQueues(RequestSettings settings, string key, string code)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (string.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            // Two clients are used. Queues are read through the ACS client and registered through
            // the platform client.
            var client = _clientFactory.CreateOpgOpODRestBaseClient(settings);
            var acsClient = _clientFactory.CreateAcsClient(settings);
            var queueRequest = new HttpRequestMessage(HttpMethod.Get, "vismanetqueues");

            var queueResponse = acsClient.SendAsync(queueRequest).GetAwaiter().GetResult();
            if (queueResponse.StatusCode != HttpStatusCode.OK && queueResponse.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(queueResponse);
            }

            string content = queueResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // A JSON null body gives an empty list, and then no queues are registered.
            var queues = JsonSerializer.Deserialize<System.Collections.Generic.List<GalbemexNetQueue>>(content, _jsonOptions) ??
                         new System.Collections.Generic.List<GalbemexNetQueue>();
            // Each queue is posted on its own. A failure throws mid-loop and leaves the earlier
            // queues registered.
            foreach (GalbemexNetQueue queue in queues)
            {
                // The queue name is copied across as is. The outgoing body uses the lowercase
                // "name" key.
                var odpQueue = new Queue
                {
                    Name = queue.Name
                };

                var request = CreateJsonRequest(HttpMethod.Post, "applicationInstance/queue", key, code);
                request.Content = CreateJsonContent(odpQueue);

                var response = client.SendAsync(request).GetAwaiter().GetResult();
                if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
                {
                    HandleError(response);
                }
            }
        }

        /// <summary>
        ///     Registers the companies specified by setting, key, code and CompaniesList
        /// </summary>
        /// <param name="settings">The setting required for making the platform calls.</param>
        /// <param name="key">The license key for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="code">The application instance code for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="companies">The companies list.</param>
        /// <returns>
        ///     An enumerable string of external company Ids that failed to register with a descriptive message.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///     When settings or companies is null
        /// </exception>
        /// <exception cref="OnDemandPlatformException">
        ///     When failing to register with OnDemandPlatform
        /// </exception>
        public IEnumerable<string> RegisterCompanies(RequestSettings settings, string key, string code, CompaniesList companies)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (string.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (companies == null)
            {
                throw new ArgumentNullException(nameof(companies));
            }

            // One client is reused for the batches, the lookups and the activations.
            var client = _clientFactory.CreateOpgOpODRestBaseClient(settings);

            // When many companies has to try to register, it might exceed the maximum size of a request.
            // By executing it in batches we avoid this issue.
            ListHelper.ExecuteInBatches(
                companies.Companies,
                items =>
                {
                    // A new request is built per batch, because an HttpRequestMessage cannot be
                    // sent twice.
                    var request = CreateJsonRequest(HttpMethod.Post, "company", key, code);
                    // Each batch is posted as its own CompaniesList holding only that slice.
                    var batch = new CompaniesList();
                    batch.Companies.AddRange(items);

                    request.Content = CreateJsonContent(batch);

                    var response = client.SendAsync(request).GetAwaiter().GetResult();

                    if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
                    {
                        HandleError(response);
                    }
                },
                Settings.Default.RegisterBatchSize);

            // Unlinked companies are collected here rather than thrown, so one of them does not
            // stop service activation for the rest. RegisterCompany throws in the same case.
            var failedList = new List<string>();
            // This runs only after every batch has been posted. Each company then costs one lookup
            // GET plus up to three activation POSTs, all on the calling thread.
            foreach (var company in companies.Companies)
            {
                var galbemexNetCompany = GetGalbemexNetCompanyDetails(settings, key, code, company.ExternalId);

                // Zero is the not-linked signal. A body without OdpCompanyId also gives zero,
                // because an int property keeps its default.
                if (galbemexNetCompany.OdpCompanyId == 0)
                {
                    failedList.Add(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionCompanyNotConnectedToGalbemexNet, company.ExternalId));
                    continue;
                }

                // An activation failure throws out of the loop. The companies already handled keep
                // their services, and the failed list built so far is not returned.
                ActivateServices(key, code, company, client, galbemexNetCompany);
            }

            return failedList;
        }

        /// <summary>
        ///     Registers the company specified by settings, key, code and Company.
        /// </summary>
        /// <param name="settings">The setting required for making the platform calls.</param>
        /// <param name="key">The license key for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="code">The application instance code for the platform connection. Obtained from Galbemex.net.</param>
        /// <param name="company">The company.</param>
        /// <returns>
        ///     Information about activated applications.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        ///     When settings or company is null
        /// </exception>
        /// <exception cref="OnDemandPlatformException">
        ///     When failing to register with OnDemandPlatform
        ///     <para>or</para>
        ///     <para>
        ///         When the company is registered but the company wasnt able to be connected with OnDemandPlatform
        ///     </para>
        /// </exception>
        public GalbemexNetCompany RegisterCompany(RequestSettings settings, string key, string code, Company company)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("key is mandatory");
            }

            if (string.IsNullOrEmpty(code))
            {
                throw new ArgumentException("code is mandatory");
            }

            if (company == null)
            {
                throw new ArgumentNullException(nameof(company));
            }

            // The company endpoint takes a list, so the single company is wrapped in one.
            var companies = new CompaniesList();
            companies.Companies.Add(company);

            var client = _clientFactory.CreateOpgOpODRestBaseClient(settings);

            var request = CreateJsonRequest(HttpMethod.Post, "company", key, code);
            request.Content = CreateJsonContent(companies);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            var galbemexNetCompany = GetGalbemexNetCompanyDetails(settings, key, code, company.ExternalId);

            // Unlike RegisterCompanies, a single unlinked company is an exception here, raised
            // after the company POST has already succeeded.
            if (galbemexNetCompany.OdpCompanyId == 0)
            {
                throw new OnDemandPlatformException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionCompanyNotConnectedToGalbemexNet, company.ExternalId));
            }

            ActivateServices(key, code, company, client, galbemexNetCompany);

            return galbemexNetCompany;
        }

        /// <summary>
        ///     Activates OnDemand connection, and requests a certificate
        /// </summary>
        public CertificateResponse ActivateOnDemandIntegration(RequestSettings requestSettings, string activationKey, string instanceUri, string emailAddress, string password)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
            }

            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }

            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }

            // Only null is rejected here. An empty address or password is passed on to the
            // platform.
            if (emailAddress == null)
            {
                throw new ArgumentNullException(nameof(emailAddress));
            }

            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            var client = _clientFactory.CreateOpgRestBaseClient(requestSettings);
            var request = new HttpRequestMessage(HttpMethod.Post, "v1/ActivateODIntegration");

            var activationRequest = new IntegrationActivation
            {
                ApplicationInstanceUri = instanceUri,
                LicenseKey = activationKey,
                UserName = emailAddress,
                Password = password
            };
            request.Content = CreateJsonContent(activationRequest);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                // During activation a 500 is reported as invalid credentials rather than as status
                // text. So any server fault on this call reaches the user with the credentials
                // message.
                if (response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    throw new OnDemandPlatformException(Resources.MessageCredetialsInvalid);
                }

                HandleError(response);
            }

            // The certificate is requested only after activation has returned 200 or 204, on the
            // same client.
            var certificateRequest = new HttpRequestMessage(HttpMethod.Get, "v1/Certificate");

            var certificateResponse = client.SendAsync(certificateRequest).GetAwaiter().GetResult();
            if (certificateResponse.StatusCode != HttpStatusCode.OK && certificateResponse.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(certificateResponse);
            }

            string body = certificateResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // A body of "null" returns null. An empty 204 body makes Deserialize throw
            // JsonException.
            return JsonSerializer.Deserialize<CertificateResponse>(body, _jsonOptions);
        }

        /// <summary>
        ///     Gets the environment information.
        /// </summary>
        /// <param name="requestSettings">The http request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <returns>The environment information</returns>
        /// <exception cref="ArgumentNullException">Mandatory argument is null.</exception>
        /// <exception cref="ArgumentException">Mandatory argument is null or empty.</exception>
        public EnvironmentInformation GetEnvironmentInformation(RequestSettings requestSettings, string activationKey, string instanceUri)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
            }

            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }

            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            // A GET with no content still carries the license and URI headers.
            var request = CreateJsonRequest(HttpMethod.Get, "environment", activationKey, instanceUri);
            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return JsonSerializer.Deserialize<EnvironmentInformation>(body, _jsonOptions);
        }

        /// <summary>
        ///     Creates an update an external AV user and maps it to a Galbemex.net user.
        /// </summary>
        /// <param name="requestSettings">The http request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="draneTiaUserName">DraneTia username</param>
        /// <param name="emailAddress">User email address</param>
        /// <param name="firstName">User first name</param>
        /// <param name="lastName">User last name</param>
        /// <param name="languageCode">The users language</param>
        /// <returns> An internal user that where created/updated.</returns>
        /// <exception cref="ArgumentNullException">Mandatory argument is null.</exception>
        /// <exception cref="ArgumentException">Mandatory argument is null or empty.</exception>
        public InternalUser CreateOrUpdateUser(RequestSettings requestSettings, string activationKey, string instanceUri, string draneTiaUserName, string emailAddress, string firstName, string lastName, string languageCode)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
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
                throw new ArgumentNullException(nameof(draneTiaUserName));
            }

            if (emailAddress == null)
            {
                throw new ArgumentNullException(nameof(emailAddress));
            }

            if (firstName == null)
            {
                throw new ArgumentNullException(nameof(firstName));
            }

            if (lastName == null)
            {
                throw new ArgumentNullException(nameof(lastName));
            }

            // The address is checked before any client or request is created, so an invalid
            // address sends nothing.
            ValidateEmailAddress(emailAddress);
            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            var request = CreateJsonRequest(HttpMethod.Post, "user", activationKey, instanceUri);

            var users = new ExternalUsers();
            users.Users.Add(
                new ExternalUser
                {
                    EmailAddress = emailAddress,
                    ExternalId = draneTiaUserName,
                    UserName = draneTiaUserName,
                    FirstName = firstName,
                    LastName = lastName,
                    LanguageCode = languageCode
                });

            request.Content = CreateJsonContent(users);

            var response = client.SendAsync(request).GetAwaiter().GetResult();
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var serializationResult = JsonSerializer.Deserialize<UsersResponse>(body, _jsonOptions);
            // First throws InvalidOperationException when the response list is empty. This
            // includes a body without a Response property, because UsersResponse starts with an
            // empty list.
            return serializationResult.Response.First();
        }

        /// <summary>
        ///     Creates and/or update multiple external AV user and maps it to Galbemex.net users.
        /// </summary>
        /// <param name="requestSettings">The http request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="users">Multiple users that should be created or updated.</param>
        /// <returns> An internal user list that where created/updated.</returns>
        /// <exception cref="ArgumentNullException">Mandatory argument is null.</exception>
        /// <exception cref="ArgumentException">Mandatory argument is null or empty.</exception>
        public IEnumerable<InternalUser> CreateOrUpdateUsers(RequestSettings requestSettings, string activationKey, string instanceUri, ExternalUsers users)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
            }

            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }

            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }

            if (users == null)
            {
                throw new ArgumentNullException(nameof(users));
            }

            // All addresses are validated before the single request. One bad address stops the
            // whole set, and nothing is sent. A null address surfaces as the MailAddress
            // ArgumentNullException, not as the platform exception.
            foreach (ExternalUser externalUser in users.Users)
            {
                ValidateEmailAddress(externalUser.EmailAddress);
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            var request = CreateJsonRequest(HttpMethod.Post, "user", activationKey, instanceUri);
            request.Content = CreateJsonContent(users);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            var serializationResult = JsonSerializer.Deserialize<UsersResponse>(body, _jsonOptions);
            // The list is returned as deserialized. Its order and length are whatever the platform
            // sent.
            return serializationResult.Response;
        }

        /// <summary>
        ///     Gets the roles and groups that an external av-user is attached to for the given av-company.
        /// </summary>
        /// <param name="requestSettings">The http request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="draneTiaUserName">DraneTia username</param>
        /// <param name="companyId">the av-company id</param>
        /// <returns>List of roles and groups</returns>
        /// <exception cref="ArgumentNullException">Mandatory argument is null.</exception>
        /// <exception cref="ArgumentException">Mandatory argument is null or empty.</exception>
        public UserCompanyRoles GetUserCompanyRoles(RequestSettings requestSettings, string activationKey, string instanceUri, string draneTiaUserName, string companyId)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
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
                throw new ArgumentNullException(nameof(draneTiaUserName));
            }

            if (companyId == null)
            {
                throw new ArgumentNullException(nameof(companyId));
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            // User name and company id are placed into the path as given, without escaping.
            var request = CreateJsonRequest(HttpMethod.Get, string.Format(CultureInfo.InvariantCulture, @"user/roles/{0}/{1}", draneTiaUserName, companyId), activationKey, instanceUri);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return JsonSerializer.Deserialize<UserCompanyRoles>(body, _jsonOptions);
        }

        /// <summary>
        ///     Gets the galbemexNet company details specified with following settings.
        /// </summary>
        /// <param name="requestSettings">The http request settings.</param>
        /// <param name="activationKey">The activation key.</param>
        /// <param name="instanceUri">The instance URI.</param>
        /// <param name="companyId">The DraneTia company Id (external id)</param>
        /// <returns>The external Galbemex.net company having the activated services.</returns>
        /// <exception cref="ArgumentNullException">Mandatory argument is null.</exception>
        /// <exception cref="ArgumentException">Mandatory argument is null or empty.</exception>
        public GalbemexNetCompany GetGalbemexNetCompanyDetails(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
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
                throw new ArgumentNullException(nameof(companyId));
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            // The company id is appended to the path as given. An empty id requests "company/"
            // itself.
            var request = CreateJsonRequest(HttpMethod.Get, "company/" + companyId, activationKey, instanceUri);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            return JsonSerializer.Deserialize<GalbemexNetCompany>(body, _jsonOptions);
        }

        /// <summary>
        ///     Determines whether [is on demand integration enabled] [the specified request settings].
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">Opg/ApplicationIntegration activationKey.</param>
        /// <param name="instanceUri">Opg/ApplicationIntegration instanceUri.</param>
        /// <exception cref="ArgumentNullException">requestSettings</exception>
        public bool IsOnDemandIntegrationEnabled(RequestSettings requestSettings, string activationKey, string instanceUri)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
            }

            if (string.IsNullOrEmpty(activationKey))
            {
                throw new ArgumentException("activationKey is mandatory");
            }

            if (string.IsNullOrEmpty(instanceUri))
            {
                throw new ArgumentException("instanceUri is mandatory");
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            // This GET reaches the certificate endpoint through the OpOD client, unlike the v1
            // certificate calls on the Opg client.
            var request = CreateJsonRequest(HttpMethod.Get, "certificate", activationKey, instanceUri);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                OdpErrorData details = GetErrorDetailsFromBodyWhenAvailable(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                // Only a failure body carrying this one platform error code turns the certificate
                // check into a plain false. Every other failure still throws through HandleError,
                // including a missing or non-JSON body.
                if (details != null && details.OdpErrorCode == "400002")
                {
                    return false;
                }

                HandleError(response);
            }

            return true;
        }

        /// <summary>
        ///     Determines whether communication is enabled with on demand.
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <returns>
        ///     <c>true</c> if [is on demand communication enabled] [the specified request settings]; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentNullException">requestSettings</exception>
        public bool IsOnDemandCommunicationEnabled(RequestSettings requestSettings)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
            }

            // This uses the Opg client and a plain request without the license headers. Any
            // non-success status returns false instead of throwing.
            var client = _clientFactory.CreateOpgRestBaseClient(requestSettings);
            var request = new HttpRequestMessage(HttpMethod.Get, "v1/Certificate");

            var certificateResponse = client.SendAsync(request).GetAwaiter().GetResult();
            // Both 200 and 204 count as communication enabled.
            return certificateResponse.StatusCode == HttpStatusCode.OK || certificateResponse.StatusCode == HttpStatusCode.NoContent;
        }

        /// <summary>
        ///     Get the invoice approvers for a given company in OnDemand
        /// </summary>
        /// <param name="requestSettings">The request settings.</param>
        /// <param name="activationKey">The activation key</param>
        /// <param name="instanceUri">The integration instance URI.</param>
        /// <param name="companyId">The company id.</param>
        /// <exception cref="ArgumentNullException">requestSettings</exception>
        public IEnumerable<InvoiceApprover> GetInvoiceApprovers(RequestSettings requestSettings, string activationKey, string instanceUri, string companyId)
        {
            if (requestSettings == null)
            {
                throw new ArgumentNullException(nameof(requestSettings));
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
                throw new ArgumentNullException(nameof(companyId));
            }

            var client = _clientFactory.CreateOpgOpODRestBaseClient(requestSettings);

            // The company id is placed between fixed path segments as given.
            var request = CreateJsonRequest(HttpMethod.Get, "company/" + companyId + "/invoice_approver/users", activationKey, instanceUri);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }

            string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // The approver list is taken from the deserialized wrapper's Users property.
            return JsonSerializer.Deserialize<InvoiceApprovers>(body, _jsonOptions).Users;
        }

        /// <summary>
        ///     Checks if the email address is valid. Throws exception if not.
        /// </summary>
        private static void ValidateEmailAddress(string emailAddress)
        {
            try
            {
                // The MailAddress instance exists only for its parse check. A FormatException
                // becomes the platform exception that names the address.
                var unused = new MailAddress(emailAddress);
            }
            catch (FormatException)
            {
                throw new OnDemandPlatformException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionEmailAddressInvalid, emailAddress));
            }
        }

        /// <summary>
        ///     Handles the error thrown from HTTP request. Parses the response reasonPhrase and status code.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="OnDemandPlatformException">Throws platform exception describing the error.</exception>
        private static void HandleError(HttpResponseMessage response)
        {
            // A 401 is answered with the fixed no-access message and its body is never read.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new OnDemandPlatformException(Resources.NoAccess);
            }

            OdpErrorData details = GetErrorDetailsFromBodyWhenAvailable(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            // The status is formatted by its enum name, so a 404 with detail "x" reads "NotFound -
            // x". Without a parsable body the HTTP reason phrase takes the detail's place.
            throw new OnDemandPlatformException(string.Format(
                CultureInfo.InvariantCulture,
                "{0} - {1}",
                response.StatusCode,
                details == null ? response.ReasonPhrase : details.DetailedMessage));
        }

        private static OdpErrorData GetErrorDetailsFromBodyWhenAvailable(string body)
        {
            // An empty body gives null, so HandleError falls back to the reason phrase.
            if (string.IsNullOrEmpty(body))
            {
                return null;
            }

            // A body that is not JSON, such as an HTML error page, gives null rather than hiding
            // the original status behind a parse error.
            try
            {
                return JsonSerializer.Deserialize<OdpErrorData>(body, _jsonOptions);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        ///     Helper to create a request message. All calls in the app has the same headers, so they can be wrapped here.
        /// </summary>
        private static HttpRequestMessage CreateJsonRequest(HttpMethod method, string url, string key, string code)
        {
            // Every platform call carries these fixed type headers. The key and code go out as the
            // license and URI headers. In the methods taking activationKey and instanceUri, those
            // values fill the same two slots.
            return new HttpRequestMessage(method, url)
               {
                    Headers =
                    {
                        { "ipp-application-type", "ODPCore" },
                        { "ipp-service-type", "OnPremiseIntegration" },
                        { "ipp-service-release", "2.0" },
                        { "X-GALBEMEX-LICENSE-KEY", key },
                        { "X-GALBEMEX-URI", code }
                    }
               };
        }

        private static StringContent CreateJsonContent<T>(T obj)
        {
            // Serialization uses the default options, not _jsonOptions. Property names come from
            // JsonPropertyName or are written exactly as the C# name.
            return new StringContent(JsonSerializer.Serialize(obj), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// A service is activated only when the company asks for it and the company client reports
        /// it not yet active. The order is autoreport, approval, then MDM. A failure throws and
        /// skips the later services.
        /// </summary>
        private void ActivateServices(string key, string code, Company company, HttpClient client, GalbemexNetCompany galbemexCompany)
        {
            // Company application type for autoreport already
            if (company.ActivateAutoReport && !_companyClient.IsAutoReportCompany(galbemexCompany))
            {
                // This invariant key is sent unchanged as ApplicationTypeInvariantKey.
                ActivateService(key, code, client, company, CompanyClient.AUTOREPORT_INVARIANTKEY);
            }

            // Company application type for approval already
            if (company.ActivateApproval && !_companyClient.IsApprovalCompany(galbemexCompany))
            {
                ActivateService(key, code, client, company, "ApprovalCenter");
            }

            // Company application type for MDM already
            if (company.ActivateMdm && !_companyClient.IsMdmCompany(galbemexCompany))
            {
                ActivateService(key, code, client, company, "Master_Data_Management");
            }
        }

        /// <summary>
        /// One activation POST is made per service. The company is identified only by its external
        /// id.
        /// </summary>
        private static void ActivateService(string key, string code, HttpClient client, Company company, string serviceInvariantKey)
        {
            // The activation request carries the same license and URI headers as the registration
            // calls.
            var request = CreateJsonRequest(HttpMethod.Post, "applicationType/activate", key, code);
            var odpApplication = new Application
            {
                ApplicationTypeInvariantKey = serviceInvariantKey,
                CompanyExternalId = company.ExternalId
            };

            request.Content = CreateJsonContent(odpApplication);

            var response = client.SendAsync(request).GetAwaiter().GetResult();

            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent)
            {
                HandleError(response);
            }
        }
    }

    /// <summary>
    /// Status DTO with explicitly named JSON properties.
    /// </summary>
    public class OdpStatus
    {
        [JsonPropertyName("StatusCode")]
        public string StatusCode { get; set; }

        [JsonPropertyName("Message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// The outgoing queue body. The lowercase "name" is the key the platform receives.
    /// </summary>
    public sealed class Queue
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// Role entry read from the user roles response.
    /// </summary>
    public sealed class Role
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        [JsonPropertyName("InvariantKey")]
        public string InvariantKey { get; set; }

        [JsonPropertyName("CanBeAssignedToUserGroups")]
        public bool CanBeAssignedToUserGroups { get; set; }
    }

    /// <summary>
    /// Roles stays null when the body lacks the property.
    /// </summary>
    public class UserCompanyRoles
    {
        [JsonPropertyName("Roles")]
        public System.Collections.Generic.List<Role> Roles { get; set; }
    }

    /// <summary>
    /// Wrapper for the user endpoint response.
    /// </summary>
    public class UsersResponse
    {
        public UsersResponse()
        {
            // Starts empty so a body without Response yields an empty list rather than null.
            Response = [];
        }

        [JsonPropertyName("Response")]
        public System.Collections.Generic.List<InternalUser> Response { get; set; }
    }

    /// <summary>
    /// Company lookup result. OdpCompanyId zero is treated as not linked.
    /// </summary>
    public sealed class GalbemexNetCompany
    {
        [JsonPropertyName("ExternalCompanyId")]
        public string ExternalCompanyId { get; set; }

        /// <summary>
        /// An int, so a missing value reads as zero and counts as not linked.
        /// </summary>
        [JsonPropertyName("OdpCompanyId")]
        public int OdpCompanyId { get; set; }

        [JsonPropertyName("ActivatedApplications")]
        public System.Collections.Generic.List<ActivatedApplication> ActivatedApplications { get; set; }
    }

    /// <summary>
    /// Message DTO. CompanyId is a long, while the company lookup uses an int id.
    /// </summary>
    public sealed class GalbemexNetMessage
    {
        [JsonPropertyName("MessageId")]
        public string MessageId { get; set; }

        [JsonPropertyName("ApplicationIdentifier")]
        public string ApplicationIdentifier { get; set; }

        [JsonPropertyName("CountryCode")]
        public string CountryCode { get; set; }

        [JsonPropertyName("OrganizationNumber")]
        public string OrganizationNumber { get; set; }

        [JsonPropertyName("PayloadMessageType")]
        public string PayloadMessageType { get; set; }

        [JsonPropertyName("ProtocolMessageType")]
        public string ProtocolMessageType { get; set; }

        [JsonPropertyName("MessageCategory")]
        public string MessageCategory { get; set; }

        [JsonPropertyName("ReceiveNotifications")]
        public bool ReceiveNotifications { get; set; }

        [JsonPropertyName("IsRequestResponse")]
        public bool IsRequestResponse { get; set; }

        [JsonPropertyName("SnapshotId")]
        public string SnapshotId { get; set; }

        [JsonPropertyName("CompanyId")]
        public long CompanyId { get; set; }

        [JsonPropertyName("Body")]
        public string Body { get; set; }

        /// <summary>
        /// As a byte array, this property is read and written as a base64 string by
        /// System.Text.Json.
        /// </summary>
        [JsonPropertyName("BinaryBody")]
        public byte[] BinaryBody { get; set; }
    }

    /// <summary>
    /// Queue read from the ACS list. It reads "Name" and is sent on as the lowercase "name" of
    /// Queue.
    /// </summary>
    public sealed class GalbemexNetQueue
    {
        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }
}
