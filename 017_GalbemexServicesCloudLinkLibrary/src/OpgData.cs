using System;
using System.Net.Security;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using static System.TimeSpan;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// Holds all the necessity data for the ODG.
    /// </summary>
    public class OpgData
    {
        /// <summary>
        /// Gets the Credentials.
        /// </summary>
        public OpgCredentials Credentials { get; private set; }

        /// <summary>
        /// Gets the keys.
        /// </summary>
        public OpgKeys Keys { get; private set; }

        /// <summary>
        /// Gets the SshTunnel.
        /// </summary>
        public SshTunnelBase SshTunnel { get; }

        /// <summary>
        /// Gets the baseAddress.
        /// </summary>
        public Uri BaseAddress { get; }

        /// <summary>
        /// Gets or sets the toMRQueueNoListeners.
        /// </summary>
        public uint ToMRQueueNoListeners { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is a local install.
        /// </summary>
        public bool IsLocalInstall { get; set; }

        /// <summary>
        /// Gets or sets if to log the data sent to the OPG by the ODG.
        /// </summary>
        public bool LogOPSentData { get; set; }

        /// <summary>
        /// Gets or sets if to log the data received from the OPG by the ODG.
        /// </summary>
        public bool LogOPReceivedData { get; set; }

        /// <summary>
        /// Gets or sets the request timeout.
        /// </summary>
        public TimeSpan RequestTimeout { get; set; }

        /// <summary>
        /// Gets or sets the time to wait between each attempt for sending messages to VCG.
        /// </summary>
        public TimeSpan TimesBetweenAttempts { get; set; }

        /// <summary>
        /// Gets or sets for how long to blacklist a service call.
        /// </summary>
        public TimeSpan BlackListServiceCallsTime { get; set; }

        /// <summary>
        /// Gets or sets the http port that is different than the default port 443.
        /// </summary>
        public int OPGHttpsPort { get; set; }

        /// <summary>
        /// Gets or sets the AMQPort.
        /// </summary>
        public int ActiveMQPort { get; set; }

        /// <summary>
        /// Gets the Send Queue Name.
        /// </summary>
        public string QueueName { get; }

        /// <summary>
        /// Gets or sets the service connection test library object.
        /// </summary>
        public CheckConnectionLibrary TestCheckConnection { get; set; }

        /// <summary>
        /// Holds the CertificateManagerUri.
        /// </summary>
        public Uri CertificateManagerUri { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the OpgPortalNoCredentials if set.
        /// </summary>
        public bool NoCredentials { get; set; }

        /// <summary>
        /// Gets or sets to use an RemoteCertificateValidationCallback default or custom one.
        /// </summary>
        public RemoteCertificateValidationCallback OrgCallback { get; set; }

        /// <summary>
        /// Constructor for a gateway with credentials. Credentials, tunnel and queue name are
        /// checked here; baseAddress and certificateManagerAddress are stored without checks. Keys
        /// come from the credentials' key pair.
        /// </summary>
        public OpgData(OpgCredentials credentials, SshTunnelBase sshTunnel, Uri baseAddress, string sendQueueName, int httpsPort, Uri certificateManagerAddress)
        {
            CheckValid.PluginCheckNull("OPGCredentials", credentials);
            CheckValid.PluginCheckNull("SshTunnel", sshTunnel);
            CheckValid.PluginCheckNullOrEmpty("SendQueueName", sendQueueName);
            Credentials = credentials;
            Keys = credentials.OPGCertKeyPair;
            SshTunnel = sshTunnel;
            BaseAddress = baseAddress;
            OPGHttpsPort = httpsPort;
            CertificateManagerUri = certificateManagerAddress;

            // Defaults: 4 listeners, local install, both logging directions on, a 5 minute request
            // timeout, 30 seconds between attempts and a 1 minute blacklist. Callers may change
            // these after construction.
            ToMRQueueNoListeners = 4;
            IsLocalInstall = true;
            LogOPSentData = true;
            LogOPReceivedData = true;
            // Parse follows the hh:mm:ss format, so "00:05:00" is 5 minutes.
            RequestTimeout = Parse("00:05:00");
            TimesBetweenAttempts = Parse("00:00:30");
            BlackListServiceCallsTime = Parse("00:01:00");
            QueueName = sendQueueName;
            TestCheckConnection = new CheckConnectionLibrary();
            NoCredentials = false;
        }

        /// <summary>
        /// Constructor for a gateway with keys only. Credentials and SshTunnel stay null and
        /// NoCredentials is set to true. Any code that reads them must check for null.
        /// </summary>
        public OpgData(OpgKeys credentials, Uri baseAddress, string sendQueueName, int httpsPort, Uri certificateManagerAddress)
        {
            CheckValid.PluginCheckNull("OPGKeys", credentials);
            CheckValid.PluginCheckNullOrEmpty("SendQueueName", sendQueueName);
            Keys = credentials;
            BaseAddress = baseAddress;
            OPGHttpsPort = httpsPort;
            CertificateManagerUri = certificateManagerAddress;

            ToMRQueueNoListeners = 4;
            IsLocalInstall = true;
            LogOPSentData = true;
            LogOPReceivedData = true;
            RequestTimeout = Parse("00:05:00");
            TimesBetweenAttempts = Parse("00:00:30");
            BlackListServiceCallsTime = Parse("00:01:00");
            QueueName = sendQueueName;
            TestCheckConnection = new CheckConnectionLibrary();
            NoCredentials = true;
        }
    }
}
