/*
 * Runs one upload session against a data lake: StartNewSession reads the server clock, gets a
 * transaction token, opens and tests a connection manager, and only then marks the session open.
 * Each Upload overload builds or checks file metadata, prefixes the file name with the session id
 * and passes a writer delegate to InternalUpload. InternalUpload checks the schema URL, serializes
 * into a temporary stream, sends it with retries, and records the file name and metadata.
 * CommitSession sends the recorded lists in one commit message, while AbortSession sends an abort
 * message; both then close the connection, so a new session must be started. A separate connection
 * manager, created on demand, can receive notifications and forward them through the
 * NotificationReceived event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Polly;
using Polly.Retry;
using Galbemex.Net.DataLake.Client.Constants;
using Galbemex.Net.DataLake.Client.Extensions;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.Log;
using Galbemex.Net.DataLake.Client.SecurityModels;
using Galbemex.Net.DataLake.Client.Serialization;
using Galbemex.Net.DataLake.Client.Upload.Interfaces;
using Galbemex.Net.DataLake.Client.Upload.Messages;
using Galbemex.Net.DataLake.Client.Upload.Models;
using Galbemex.Net.DataLake.Models.Extensions;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Client.Upload
{
    /// <summary>
    /// Controls uploading files to the data lake. 
    /// It must be used in the followig manner:
    ///     StartNewSession() - starts a new session
    ///     SendFile(...) - sends each individual file
    ///     Commit() / Rollback() - End the session by committing or rolling back the resulted files
    /// </summary>
    public class UploadManager : ISyncSession, IDisposable
    {
        #region Fields

        /// <summary>
        /// Static, so every UploadManager instance writes through the same logger; each call uses
        /// ?. so a null logger just skips logging.
        /// </summary>
        private static readonly ILogger Logger = ApplicationLogging.CreateLogger<UploadManager>();
        /// <summary>
        /// Adapter that calls the given delegate synchronously on whichever thread reports, unlike
        /// Progress&lt;T&gt;, which posts to a captured synchronization context; a null handler
        /// makes Report do nothing.
        /// </summary>
        private class InternalProgress<T> : IProgress<T>
        {
            private readonly Action<T> _handler;

            public InternalProgress(Action<T> handler)
            {
                _handler = handler;
            }

            public void Report(T value) => _handler?.Invoke(value);
        }
        #region Private

        private readonly string _transactionApiUrl;
        private readonly IHttpClient _httpClient;
        /// <summary>
        /// Retry count used by every policy in this class: after the first try, up to 21 retries
        /// with waits of 1, 2, ... 21 seconds, so a call that fails every time waits 231 seconds in
        /// total before the last exception escapes.
        /// </summary>
        private const int RetryAttempt = 21;
        private readonly IConnectionManagerFactory _connectionManagerFactory;
        /// <summary>
        /// Used only as the retry policy of the HttpClientWrapper built when no client is supplied;
        /// send, commit and abort build their own policies inline.
        /// </summary>
        private readonly RetryPolicy _retryPolicy;
        private readonly IDataSerializer _serializer;
        private readonly ITransactionHelper _transactionHelper;
        private readonly string _authApiUrl;
        private readonly UrlBuilder _transactionUrlBuilder;
        private readonly string _transactionBaseUrl;

        private AuthenticationParameters _authenticationParameters;

        private IConnectionManager _notificationManager;
        private FormatManager _formatManager;

        private ImportType _importType;
        private string _destinationFolder;
        /// <summary>
        /// True from construction until StartNewSession succeeds, and again after any
        /// CloseConnection; the Upload, Commit and InternalUpload paths check it first.
        /// </summary>
        private bool _uploadSessionIsClosed;
        /// <summary>
        /// Reset to 0 by StartNewSession and only changed through NextFileNumber, so the first file
        /// of a session gets number 1.
        /// </summary>
        private int _sessionFileNumber;

        /// <summary>
        /// Used to determine the file upload order.
        /// </summary>
        /// <returns></returns>
        internal int NextFileNumber
        {
            // Interlocked.Increment returns the new value atomically, so concurrent uploads in the
            // same session never get the same number.
            get { return Interlocked.Increment(ref _sessionFileNumber); }
        }


        // list of files uploaded on committing
        private readonly IList<string> _uploadedFiles = new List<string>();
        /// <summary>
        /// Holds the metadata that matches _uploadedFiles; both lists are written under the lock on
        /// _uploadedFiles and cleared together when a session starts.
        /// </summary>
        private readonly IList<FileUploadMetadata> _uploadedFilesMetadata = new List<FileUploadMetadata>();

        /// <summary>
        /// Replaced on retry when a send fails with UnauthorizedAccessException, and set to null by
        /// CloseConnection, so it is only usable while a session is open.
        /// </summary>
        private IConnectionManager _connectionManager;

        /// <summary>
        /// The connection used to sent files
        /// It is also used internally in Rollback and Commit.
        /// </summary>
        internal IConnectionManager ConnectionManager
        {
            get { return _connectionManager; }
            private set { _connectionManager = value; }
        }


        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// The session date. Can be safely used as the file sent date.
        /// </summary>
        public DateTimeOffset SessionDate { get; private set; }

        /// <summary>
        /// Server time read at session start; every typed batch in the session is stamped with it,
        /// not with the local clock.
        /// </summary>
        private DateTimeOffset _sessionTimeStampUtc;
        private string _applicationId;
        private string _companyId;

        /// <summary>
        /// Session guid. Can be used as an ID.
        /// </summary>
        public string SessionId { get; private set; }

        #endregion

        #region Constructors and creation

        /// <summary>
        /// Fills in defaults for every optional dependency, then validates the authentication
        /// parameters, so bad parameters fail at Create and not at the first session.
        /// </summary>
        private UploadManager(AuthenticationParameters authenticationParameters,
            IHttpClient httpClient,
            string authApiUrl = null,
            string transactionApiUrl = null,
            IConnectionManagerFactory connectionFactory = null,
            IDataSerializer serializer = null)
        {

            _retryPolicy = Policy
                .Handle<Exception>()
                .WaitAndRetryAsync(RetryAttempt, retryAttempt => TimeSpan.FromSeconds(retryAttempt));

            // A supplied client is used as given; the retry policy above is attached only to the
            // default wrapper.
            _httpClient = httpClient ??
                          new HttpClientWrapper(_retryPolicy);

            _connectionManagerFactory = connectionFactory ?? new IoTHubConnectionManagerFactory();
            _serializer = serializer ??
                          new JsonDataSerializer(jsonCompression: true, jsonAsStream: true);

            _authApiUrl = authApiUrl ??
                          "https://auth.datalake.example/oauth/token";

            // Keeps the caller's value, which may be null, for FormatManager, while
            // _transactionBaseUrl below holds the default-applied value used for building URLs and
            // for trimming schema URLs.
            _transactionApiUrl = transactionApiUrl;
            _transactionBaseUrl = transactionApiUrl ?? "https://transactions.datalake.example/";
            _transactionUrlBuilder = new UrlBuilder(_transactionBaseUrl);
            _transactionHelper = new TransactionHelper();

            _authenticationParameters = authenticationParameters;
            // Runs after the field is set, so whatever Validate throws escapes from Create and no
            // instance is returned.
            _authenticationParameters.Validate();
            _uploadSessionIsClosed = true;
        }

        /// <summary>
        /// Creates a new instance of UploadManager with the given authentication parameters 
        /// NOTE: Each instance of this class manages a single upload session
        /// </summary>
        /// <param name="authenticationParameters">See the AutenticationParameters class for more information</param>
        /// <param name="authApiUrl">The URL where the OAuth authentication is made. The URL is provided by Galbemex.net. If ommitted, the default URL is used.</param>
        /// <param name="transactionApiUrl"></param>
        /// <param name="serializer"></param>
        /// <param name="httpClient"></param>
        /// <returns></returns>
        public static UploadManager Create(
            AuthenticationParameters authenticationParameters,
            string authApiUrl = null,
            string transactionApiUrl = null,
            IDataSerializer serializer = null,
            IHttpClient httpClient = null)
        {
            // Forwards to the internal overload with a null connection factory, which makes the
            // constructor use the IoT hub factory.
            return Create(authenticationParameters, authApiUrl, transactionApiUrl, null, serializer, httpClient);
        }

        /// <summary>
        /// Creates a new instance of UploadManager with the given authentication parameters 
        /// NOTE: Each instance of this class manages a single upload session
        /// This method is for internal use only. In production, you should use the method defined above with just 4 parameters.
        /// </summary>
        /// <param name="authenticationParameters">See the AutenticationParameters class for more information</param>
        /// <param name="authApiUrl">The URL where the OAuth authentication is made. The URL is provided by Galbemex.net. If ommitted, the default URL is used.</param>
        /// <param name="transactionApiUrl"></param>
        /// <param name="connectionFactory"></param>
        /// <param name="serializer"></param>
        /// <param name="httpClient"></param>
        /// <returns></returns>
        internal static UploadManager Create(AuthenticationParameters authenticationParameters,
            string authApiUrl = null,
            string transactionApiUrl = null,
            IConnectionManagerFactory connectionFactory = null,
            IDataSerializer serializer = null,
            IHttpClient httpClient = null)
        {
            // Every instance starts with its session closed; StartNewSession must succeed before
            // any upload.
            return new UploadManager(authenticationParameters, httpClient, authApiUrl, transactionApiUrl, connectionFactory, serializer);
        }

        #endregion

        #region SendFile, Commit, Rollback
        /// <summary>
        /// Should not be called a second time except when called internally once due to an exception.
        /// </summary>
        /// <returns></returns>
        public async Task StartNewSession(string destinationFolder = null,
            ImportType importType = ImportType.Full,
            CancellationToken cancellationToken = new CancellationToken(),
            FormatManager formatManager = null)
        {
            // Checked before any state is reset, so a cancelled call leaves the previous session's
            // id, counters and file lists untouched.
            cancellationToken.ThrowIfCancellationRequested();

            // A fresh id on every call; it prefixes every file name sent in this session and
            // identifies the session in commit and abort messages.
            SessionId = Guid.NewGuid().ToString();
            SessionDate = DateTimeOffset.UtcNow;
            _sessionFileNumber = 0;
            _destinationFolder = destinationFolder;
            

            // The lists are cleared before the connection is made, so files recorded in an earlier
            // session are never committed with this one.
            _uploadedFiles?.Clear();
            _uploadedFilesMetadata?.Clear();
            _importType = importType;
            try
            {
                // Order matters: the server time and the token come first, the session is marked
                // open only after the connection test passes, and the format manager is created
                // last; a caller-supplied FormatManager is used as given.
                _sessionTimeStampUtc = await GetServerTime();
                ConnectionManager = await CreateConnectionManager(cancellationToken);
                _uploadSessionIsClosed = false;

                _formatManager =
                    formatManager ??
                    new FormatManager(_authenticationParameters, _authApiUrl, _transactionApiUrl, _httpClient);
            }
            catch (Exception ex)
            {
                Logger?.LogError("Error on StartNewSession.", ex);
                // Disposes any connection already made and marks the session closed again, so a
                // failed start leaves the manager unable to upload until a later start succeeds.
                CloseConnection();
                throw new ApplicationException("Error on StartNewSession.", ex);
            }
        }

        private async Task<DateTimeOffset> GetServerTime()
        {
            try
            {
                var response = await _httpClient.GetAsync(_transactionUrlBuilder.GetTimeStampUrl());
                response.EnsureSuccessStatusCode();
                var result = await response.Content.ReadAsStringAsync();

                // The response body is read as a tick count (100-nanosecond units) at UTC; a
                // non-numeric body throws FormatException, which is not caught here and reaches
                // StartNewSession's handler.
                return new DateTimeOffset(long.Parse(result), TimeSpan.Zero);
            }
            catch (HttpRequestException ex)
            {
                var errorMessage = $"Error connecting to {_transactionUrlBuilder.GetTimeStampUrl()}.";
                Logger?.LogError(errorMessage, ex);
                throw new ApplicationException(errorMessage, ex);
            }
        }

        private async Task<IConnectionManager> CreateConnectionManager(CancellationToken cancellationToken)
        {

            string transactionToken;

            try
            {
                // Only HttpRequestException is wrapped with the authentication message; other
                // failures here, including errors while decoding the token, reach the caller as
                // they are.
                transactionToken = await _transactionHelper.GetTransactionToken(_httpClient, _authApiUrl, _authenticationParameters);
                SetApplicationIdAndCustomerIdFromToken(transactionToken);
            }
            catch (HttpRequestException ex)
            {
                var errorMessage = $"Error connecting to {_authApiUrl}. Check url or authentication parameters";
                Logger?.LogError(errorMessage, ex);
                throw new ApplicationException(errorMessage, ex);
            }
            try
            {
                // The token authorizes the request for connection data; the factory builds a
                // manager from it, and Test must pass before it is returned, with any failure
                // wrapped as an IoT token error.
                var connectionData = await GetIotConnectionData(transactionToken);
                var connectionManager = _connectionManagerFactory.GetConnectionManager(connectionData);
                await connectionManager.Test(cancellationToken);
                return connectionManager;
            }
            catch (Exception ex)
            {
                var errorMessage = "Error trying to generate an IOT token.";
                Logger?.LogError(errorMessage, ex);
                throw new ApplicationException(errorMessage, ex);
            }
        }

        private void SetApplicationIdAndCustomerIdFromToken(string transactionToken)
        {
            // Reads the JWT payload, the second dot-separated segment, which is base64url without
            // padding; for example a 22-character segment gives 22 % 4 = 2, so two '=' are
            // appended to make 24.
            var encodedToken = new StringBuilder(transactionToken.Split('.')[1]);
            // add padding
            if (encodedToken.Length % 4 != 0)
            {
                encodedToken.Append('=', 4 - (encodedToken.Length % 4)); 
            }

            // Maps the base64url characters back to the standard base64 alphabet so
            // Convert.FromBase64String accepts the text.
            encodedToken.Replace('-', '+').Replace('_', '/');
            var decodedTransactionToken = Convert.FromBase64String(encodedToken.ToString());
            var token = JToken.Parse(Encoding.UTF8.GetString(decodedTransactionToken));

            // The "appid" and "tid" claims become the application and company ids sent with the
            // commit; a missing claim leaves the field null.
            _applicationId =  token["appid"]?.Value<string>();
            _companyId = token["tid"]?.Value<string>();
        }

        private Task<string> GetIotConnectionData(string token)
        {
            return _httpClient.GetStringAsync(_transactionUrlBuilder.GetIotHubConnectorUrl(), token);
        }

        /// <summary>
        /// Uploads the given data and applies the provided metadata in the given file name. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data">No matter if only one object or just some object make a batch list, it will be uploaded that way.</param>
        /// <param name="fileMetadata">Must be populated.</param>
        /// <param name="progressHandler">Receives the amount of bytes uploaded/downloaded.</param>
        /// <param name="cancellationToken">Cancels the asynchronous task.</param>
        /// <returns></returns>
        /// <exception cref="Exception">Thrown when state is closed.</exception>
        /// <exception cref="ArgumentNullException">Exceptions thru the internals.</exception>
        public async Task Upload<T>(IEnumerable<T> data, FileUploadMetadata fileMetadata, IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = new CancellationToken())
            where T : class, ISchema, ITrackableChange, IIdentifiableUpload
        {
            // The closed check comes first, so calls before StartNewSession or after commit or
            // abort fail here before any data is touched.
            if (_uploadSessionIsClosed) throw new Exception("Session ended. Create a new session");

            if (data == null) throw new ArgumentNullException(nameof(data));
            if (fileMetadata == null) throw new ArgumentNullException(nameof(fileMetadata));


            // Each record is stamped with the schema version URL and then with the session's
            // server time before serialization.
            var batch = data.EnsureFormatVersion(fileMetadata.SchemaVersionUrl);
            batch = batch.EnsureInternalUploadTime(_sessionTimeStampUtc);
            fileMetadata.FileName = $"{SessionId}_{typeof(T).Name}_{DateTime.UtcNow:yyyyMMddHHmmss}_{NextFileNumber}.{_serializer.Extension}";
            // Serialization is deferred: the lambda runs inside InternalUpload only after its
            // checks pass, writing the batch into the temporary stream.
            await InternalUpload(fileMetadata, (stream) => { _serializer.Serialize(batch, stream, cancellationToken); }, progressHandler, cancellationToken);
        }

        /// <summary>
        /// Uploads the given data
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <param name="formatId"></param>
        /// <param name="schemaId"></param>
        /// <param name="versionId"></param>
        /// <param name="validateAgainstSchemaOnServer"></param>
        /// <param name="progressHandler"></param>
        /// <param name="cancellationToken"></param>
        public async Task Upload<T>(IEnumerable<T> data, string formatId, string schemaId, string versionId = "",
            bool validateAgainstSchemaOnServer = false, IProgress<UploadReport> progressHandler = null,
            CancellationToken cancellationToken = new CancellationToken())
            where T : class, ISchema, ITrackableChange, IIdentifiableUpload
        {

            // This check also keeps _formatManager from being used before StartNewSession has
            // created it.
            if (_uploadSessionIsClosed) throw new Exception("Session ended. Create a new session");

            // A blank version id is replaced by the latest version that the format manager
            // reports; if it reports none, the version id becomes null.
            if (string.IsNullOrWhiteSpace(versionId))
            {
                var version = await _formatManager.GetLastSchemaVersion(formatId, schemaId);
                versionId = version?.VersionId;
            }

            // The schema version URL is built from the same three ids, so InternalUpload can
            // confirm that the schema exists before sending.
            var fileMetadata = new FileUploadMetadata(formatId, schemaId, versionId)
            {
                DestinationRootFolder = _destinationFolder.SanitizeRootFolderName(),
                SchemaVersionUrl = _transactionUrlBuilder.GetSchemaVersionUrl(formatId, schemaId, versionId),
                DataType = typeof(T).Name,
                ValidateAgainstSchema = validateAgainstSchemaOnServer
            };

            await Upload(data, fileMetadata, progressHandler, cancellationToken);
        }

        /// <summary>
        /// Uploads the given data and creates a partition for it based on the given schema url.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <param name="schemaUrl"></param>
        /// <param name="validateAgainstSchemaOnServer"></param>
        /// <param name="progressHandler"></param>
        /// <param name="cancellationToken"></param>
        [Obsolete("The function is deprecated, please use Task Upload<T>(IEnumerable<T> data, string formatId, string schemaId, string versionId = \"\",  bool validateAgainstSchemaOnServer = false, IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = new CancellationToken()) instead.")]
        public Task Upload<T>(IEnumerable<T> data, string schemaUrl, bool validateAgainstSchemaOnServer = false, IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = new CancellationToken())
            where T : class, ISchema, ITrackableChange, IIdentifiableUpload
        {
            // Assumes schemaUrl begins with the transaction API URL in use (the one passed to
            // Create, or the default), and has format, schema and version ids at segments 2, 4
            // and 6 after that prefix.
            var splitSchemaUrl = schemaUrl.Remove(0, _transactionBaseUrl.Length).Split('/');
            // For example, a remainder of "api/formats/F/x/S/y/V" splits into seven parts whose
            // indexes 2, 4 and 6 give F, S and V; fewer parts throw IndexOutOfRangeException.
            var fileMetadata = new FileUploadMetadata(splitSchemaUrl[2], splitSchemaUrl[4], splitSchemaUrl[6])
            {
                DataType = typeof(T).Name,
                DestinationRootFolder = _destinationFolder.SanitizeRootFolderName(),
                SchemaVersionUrl = schemaUrl,
                ValidateAgainstSchema = validateAgainstSchemaOnServer
            };

            // Delegates to the metadata overload, which performs the closed-session and null
            // checks for this path too.
            return Upload(data, fileMetadata, progressHandler, cancellationToken);
        }

        /// <summary>
        /// Returns the first path segment after "/api/formats/" in the URL, or "unknown" when the
        /// URL has no such part.
        /// </summary>
        private static string ExtractFormatFolderFromUrl(string url)
        {
            //api formats
            var formatRegex = @"api/formats/([^\/]+)/.+";

            var formatId =
                (new Regex($"{""}/{formatRegex}")).Match(url).Groups[1].Value;

            return string.IsNullOrEmpty(formatId) ? "unknown" : formatId;
        }

        /// <summary>
        /// Uploads the data without any formatting.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="fileMetadata"></param>
        /// <param name="path">Used only for identifying the folder structure</param>
        /// <param name="progressHandler"></param>
        /// <param name="cancellationToken"></param>
        public async Task Upload(string data, FileUploadMetadata fileMetadata, string path = "", IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // The string is UTF-8 encoded into memory, and the stream is disposed only after the
            // awaited upload has finished copying it.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(data)))
            {
                await Upload(stream, fileMetadata, progressHandler, cancellationToken);
            }
        }

        /// <summary>
        /// Uploads binary files to the DataLake
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="fileMetadata"></param>
        /// <param name="progressHandler"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>            
        public Task Upload(Stream stream, FileUploadMetadata fileMetadata, 
            IProgress<UploadReport> progressHandler = null, CancellationToken cancellationToken = new CancellationToken())
        {
            // Unlike the typed overloads, the caller must supply a file name; it is kept, but the
            // session id is prefixed to it in the same metadata object.
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (fileMetadata == null) throw new ArgumentNullException(nameof(fileMetadata));
            if (string.IsNullOrWhiteSpace(fileMetadata.FileName)) throw new ArgumentNullException(nameof(fileMetadata.FileName));

            fileMetadata.FileName = $"{SessionId}_{fileMetadata.FileName}";
            // Not async: the returned task copies from the stream's current position later, so the
            // caller must keep the stream open until the task completes.
            return InternalUpload(fileMetadata, (fileStream) => stream.CopyTo(fileStream), progressHandler, cancellationToken);
        }

        /// <summary>
        /// Aborts the given session and all the sent files are deleted.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="requestOperationCompletedMessage">If false, does not
        /// expect to receive the operationCompleted message</param>
        public async Task AbortSession(bool requestOperationCompletedMessage = false, 
            CancellationToken cancellationToken = new CancellationToken())
        {

            // Does nothing when no session is open, so calling it after commit, abort or a failed
            // start is harmless.
            if (!_uploadSessionIsClosed)
            {
                var abortMessage = new AbortMessage() 
                { 
                    SessionId = SessionId, 
                    RequestedOperationCompletedMessage = requestOperationCompletedMessage
                };

                // Each failed send waits and retries, and an UnauthorizedAccessException first
                // replaces ConnectionManager with a new connection built from a fresh token, so
                // the next attempt uses new credentials.
                await Polly.Policy
                    .Handle<Exception>()
                    .WaitAndRetryAsync(RetryAttempt,
                        retryAttempt => TimeSpan.FromSeconds(retryAttempt), async (ex, timeSpan) =>
                        {
                            if (ex is UnauthorizedAccessException)
                            {
                                ConnectionManager = await CreateConnectionManager(cancellationToken);
                            }
                        })
                    .ExecuteAsync( async (contextCancellationToken) =>
                    {
                        await ConnectionManager.SendMessage(abortMessage, contextCancellationToken);
                    }, cancellationToken);

                // Reached only if the abort message was sent; if every retry fails, the exception
                // escapes and the session stays open.
                CloseConnection();
            }
        }

        /// <summary>
        /// Commits all the files sent during the session.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="requestOperationCompletedMessage">If false, does not
        /// expect to receive the operationCompleted message</param>
        public async Task CommitSession(bool requestOperationCompletedMessage = false, 
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Committing twice, or before a session has started, throws here rather than sending
            // an empty commit.
            if (_uploadSessionIsClosed) throw new ApplicationException("Session is closed. Create a new session");

            Logger?.LogDebug($"Session {SessionId} will be commited. Number of files to be commited {_uploadedFiles.Count}.");

            // ToArray takes a snapshot of the file names at this moment; the commit also carries
            // the import type chosen at session start and the ids read from the token.
            var commitMessage = new CommitMessage
            {                
                ImportType = _importType,                
                SessionId = SessionId,
                Attachments = _uploadedFiles.ToArray(),
                AttachmentsMetadata = _uploadedFilesMetadata,
                RequestedOperationCompletedMessage = requestOperationCompletedMessage,
                ApplicationId = _applicationId,
                CompanyId = _companyId
            };

            // Same retry and reconnect behaviour as abort, with a cancellation check at the start
            // of each attempt.
            await Polly.Policy
                .Handle<Exception>()
                .WaitAndRetryAsync(RetryAttempt,
                    retryAttempt => TimeSpan.FromSeconds(retryAttempt), async (ex, timeSpan) =>
                     {
                         if (ex is UnauthorizedAccessException)
                         {
                             ConnectionManager = await CreateConnectionManager(cancellationToken);
                         }
                     })
                .ExecuteAsync( async contextCancellationToken =>
                {
                    contextCancellationToken.ThrowIfCancellationRequested();
                    await ConnectionManager.SendMessage(commitMessage, contextCancellationToken);
                }, cancellationToken);

            // The session closes only after a commit is sent; after this, uploads and a second
            // commit throw until StartNewSession runs again.
            CloseConnection();
        }

        /// <summary>
        /// Clears the connection manager, called internally
        /// </summary>
        private void CloseConnection()
        {
            // Used by start failures, commit, abort and Dispose; running it twice is harmless
            // because the field is null after the first run. The notification connection is not
            // touched here.
            _connectionManager?.Dispose();
            _connectionManager = null;
            _uploadSessionIsClosed = true;
        }

        private async Task InternalUpload(FileUploadMetadata fileMetadata, 
            Action<TempFileStream> serializer, IProgress<UploadReport> progressHandler = null, 
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Checks run before any network call: an open session, a writer delegate, the metadata
            // with its schema URL, file name, format and schema ids, and a format manager from
            // StartNewSession.
            if (_uploadSessionIsClosed) 
                throw new ArgumentException("Upload session ended. Create a new session");
            if (serializer == null) 
                throw new ArgumentNullException(nameof(serializer));
            if (fileMetadata == null) 
                throw new ArgumentNullException(nameof(fileMetadata));
            if (string.IsNullOrWhiteSpace(fileMetadata.SchemaVersionUrl)) 
                throw new ArgumentNullException(nameof(fileMetadata.SchemaVersionUrl));
            if (string.IsNullOrWhiteSpace(fileMetadata.FileName)) 
                throw new ArgumentNullException(nameof(fileMetadata.FileName));
            if (string.IsNullOrWhiteSpace(fileMetadata.FormatId))
                throw new ArgumentNullException(nameof(fileMetadata.FormatId));
            if (string.IsNullOrWhiteSpace(fileMetadata.SchemaId))
                throw new ArgumentNullException(nameof(fileMetadata.SchemaId));

            if (_formatManager == null)
                throw new ArgumentException($"{nameof(StartNewSession)} was not called!");

            try
            {
                // The schema itself is discarded; the call confirms that the schema URL resolves
                // before any data is serialized or sent.
                await _formatManager.GetTransactionEntityByUrl<Models.Schema>(fileMetadata.SchemaVersionUrl);
            }
            catch (HttpRequestException ex)
            {
                Logger?.LogError($"Schema could not be retrieved from: {fileMetadata.SchemaVersionUrl}!", ex);

                //throw it again as some user code might want to know about this
                throw new FileNotFoundException($"Schema could not be retrieved from: {fileMetadata.SchemaVersionUrl}!");
            }

            Logger?.LogDebug($"Starting upload for file name {fileMetadata.FileName}");

            // Sanitized again because the Stream and string overloads pass caller metadata that
            // was never sanitized.
            fileMetadata.DestinationRootFolder = fileMetadata.DestinationRootFolder.SanitizeRootFolderName();
            fileMetadata.ValidateFileUpload();

            cancellationToken.ThrowIfCancellationRequested();

            //prepare
            //===============================================================================================
            long processedBytes = 0;
            var watch = Stopwatch.StartNew();
            // The temporary stream lives until the end of this block, so serialization, every
            // retry and both final reports use the same bytes.
            using (var writeStream = new TempFileStream(FileAccess.ReadWrite))
            {
                cancellationToken.ThrowIfCancellationRequested();

                //subscribe to serialization progress report
                if (progressHandler != null)
                    writeStream.ProgressHandler = new InternalProgress<long>((writeCount) =>
                    {
                        progressHandler.Report(new UploadReport(OperationType.Prepare, fileMetadata.FileName)
                        {
                            ProcessedBytes = processedBytes += writeCount,
                            Elapsed = watch.Elapsed
                        });
                    });

                // The delegate writes the whole payload here; with a handler attached, each write
                // adds its count to processedBytes as a Prepare report.
                serializer(writeStream);

                //send the 100% report
                progressHandler?.Report(new UploadReport(OperationType.Prepare, fileMetadata.FileName)
                {
                    ProcessedBytes = writeStream.Length,
                    TotalBytes = writeStream.Length,
                    Elapsed = watch.Elapsed,
                    IsCompleted = true
                });
                //===============================================================================================

                //upload
                //===============================================================================================
                if (progressHandler != null)
                    writeStream.ProgressHandler = new InternalProgress<long>((readCount) =>
                    {
                        //since we are now uploading / downloading in two steps, devide by two
                        progressHandler.Report(new UploadReport(OperationType.Upload, fileMetadata.FileName)
                        {
                            ProcessedBytes = processedBytes += readCount / 2,
                            Elapsed = watch.Elapsed,
                            TotalBytes = writeStream.Length
                        });
                    });

                // Retries the send up to the shared limit; an UnauthorizedAccessException first
                // replaces ConnectionManager with a new connection before the next attempt.
                await Policy
                    .Handle<Exception>()
                    .WaitAndRetryAsync(RetryAttempt,
                        retryAttempt => TimeSpan.FromSeconds(retryAttempt), async (ex, timeSpan) =>
                        {
                            if (ex is UnauthorizedAccessException)
                            {
                                ConnectionManager = await CreateConnectionManager(cancellationToken);
                            }
                        })
                    .ExecuteAsync(async (contextCancellationToken) =>
                    {
                        contextCancellationToken.ThrowIfCancellationRequested();

                        watch.Restart();
                        // Serialization, or a failed earlier attempt, leaves the position at the
                        // end, so each attempt rewinds and resets the byte count and timer before
                        // sending the whole file again.
                        writeStream.Seek(0, SeekOrigin.Begin);
                        processedBytes = 0;

                        await ConnectionManager.SendFile(fileMetadata.FileName, writeStream, contextCancellationToken);
                    }, cancellationToken);

                // Recorded only after the send succeeded, so a file whose retries all failed is
                // never listed in the commit.
                lock (_uploadedFiles)
                {
                    _uploadedFiles.Add(fileMetadata.FileName);
                }
                watch.Stop();

                //send the 100% report
                progressHandler?.Report(new UploadReport(OperationType.Upload, fileMetadata.FileName)
                {
                    ProcessedBytes = writeStream.Length,
                    TotalBytes = writeStream.Length,
                    Elapsed = watch.Elapsed,
                    IsCompleted = true
                });

                // Takes the same lock as the name list, so both lists are guarded by one lock
                // object; the metadata is added after the final report.
                lock (_uploadedFiles)
                {
                    _uploadedFilesMetadata.Add(fileMetadata);
                }
                Logger?.LogDebug(new { Message = $"Upload completed for {fileMetadata.FileName}.", ElapsedMilliseconds = watch.ElapsedMilliseconds });
                //===============================================================================================
            }
        }
        #endregion

        #region NotificationManager
        /// <summary>
        /// Stops first so the handler is never attached twice; the notification connection is
        /// separate from the upload connection and is reused if it still exists.
        /// </summary>
        public async Task StartReceivingNotificationsAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            StopReceivingNotifications();

            if (_notificationManager == null)
                _notificationManager = await CreateConnectionManager(cancellationToken);

            // When the connection reports an expired token, the handler below discards this
            // manager and starts again with a newly created one.
            _notificationManager.TokenExpired = OnNotificationTokenExpired;
            _notificationManager.MessageReceived += OnNotificationReceived;
            _notificationManager.StartReceiver(cancellationToken);
        }

        /// <summary>
        /// Returns the restart task, so the connection manager awaits the new receiver start.
        /// </summary>
        private Task OnNotificationTokenExpired(CancellationToken cancellationToken)
        {
            StopReceivingNotifications();
            _notificationManager = null;
            return StartReceivingNotificationsAsync(cancellationToken);
        }

        /// <summary>
        /// Forwards with this UploadManager as sender, so subscribers never see the connection
        /// manager.
        /// </summary>
        private void OnNotificationReceived(object o, IHubMessage notification)
            => NotificationReceived?.Invoke(this, notification);

        public event EventHandler<IHubMessage> NotificationReceived;

        public void StopReceivingNotifications()
        {
            // Keeps _notificationManager after stopping, so a later start can reuse it without a
            // new token.
            if (_notificationManager == null) return;

            _notificationManager.TokenExpired = null;
            _notificationManager.MessageReceived -= OnNotificationReceived;
            _notificationManager.StopReceiver();
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Stops notifications first, then closes the upload connection and marks the session
        /// closed.
        /// </summary>
        public void Dispose()
        {
            StopReceivingNotifications();
            CloseConnection();
        }
        #endregion
    }
}
