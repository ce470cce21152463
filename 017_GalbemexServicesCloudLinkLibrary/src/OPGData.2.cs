using System;
using Galbemex.Services.OPGateway.Utils;
using Galbemex.Services.OPGateway.Shared;
using System.ServiceModel;
using System.ServiceModel.Web;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
	/// This class store any data related to one OPG instance
	/// </summary>
	public class OPGData
	{
        /// <summary>
        /// BaseAddress is the only reference argument not checked for null.
        /// </summary>
        public OPGData(OPGCredentials credentials, SSHTunnelBase sshTunnel, Uri baseAddress, string sendQueueName)
		{
            // Checks run before any assignment, so a bad argument leaves no half-built instance.
            CheckValid.PluginCheckNull("OPGCredentials", credentials);
            CheckValid.PluginCheckNull("SshTunnel", sshTunnel);
            CheckValid.PluginCheckNullOrEmpty("SendQueueName", sendQueueName);
		
            this.Credentials = credentials;
		    SshTunnel = sshTunnel;
            BaseAddress = baseAddress;
            // Defaults below apply until settings override them through the public setters.
            ToMRQueueNoListeners = 4;
			// Always true by default, so the local-call check applies unless code clears it.
			IsLocalInstall = true;
            LogOPSentData = true;
            LogOPReceivedData = true;
            // Five minutes per request and thirty seconds between attempts; Parse reads these as
            // hh:mm:ss.
            RequestTimeout = TimeSpan.Parse("00:05:00");
            TimesBetweenAttempts = TimeSpan.Parse("00:00:30");
            this.QueueName = sendQueueName;
            // A real connection checker by default; the setter lets tests swap it.
            this.TestCheckConnection = new CheckConnectionLibrary();
		}

		/// <summary>
		/// Gets the credentials.
		/// </summary>
		/// <value>The credentials.</value>
        public OPGCredentials Credentials { get; private set; }

		/// <summary>
		/// Gets the SSH tunnel.
		/// </summary>
		/// <value>The SSH tunnel.</value>
		public SSHTunnelBase SshTunnel { get; private set; }

		/// <summary>
		/// Gets the base address.
		/// </summary>
		/// <value>The base address.</value>
		public Uri BaseAddress { get; private set; }

		/// <summary>
		/// Gets or sets the number of listeners for the ToMR queue.
		/// </summary>
		/// <value>
		/// The QueueListeners.
		/// </value>
		public uint ToMRQueueNoListeners { get; set; }

		// if the OPG is installed as a local service. It will then always check for localhost call to the OPG service endpoint
        /// <summary>
        /// Gets or sets a value indicating whether this instance is installed local.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is installed local; otherwise, <c>false</c>.
        /// </value>
        /// This must not be exposed in settings, to match the old code, we set the flag to always true
		public bool IsLocalInstall { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [log op sent data].
        /// </summary>
        /// <value><c>true</c> if [log op sent data]; otherwise, <c>false</c>.</value>
        public bool LogOPSentData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [log op received data].
        /// </summary>
        /// <value><c>true</c> if [log OP received data]; otherwise, <c>false</c>.</value>
        public bool LogOPReceivedData { get; set; }

		/// <summary>
		/// Gets or sets the request timeout.
		/// </summary>
		/// <value>The request timeout.</value>
        public TimeSpan RequestTimeout { get; set; }

		/// <summary>
		/// Gets or sets the times between attempts.
		/// </summary>
		/// <value>The times between attempts.</value>
        public TimeSpan TimesBetweenAttempts { get; set; }

		/// <summary>
		/// Gets or sets the active MQ port.
		/// </summary>
		/// <value>The active MQ port.</value>
		public int ActiveMQPort { get; set; }

        /// <summary>
        /// Gets the name of the queue.
        /// </summary>
        /// <value>The name of the queue.</value>
        public string QueueName { get; private set; }

        /// <summary>
        /// Gets or sets the test check connection.
        /// </summary>
        /// <value>The test check connection.</value>
        public ICheckConnection TestCheckConnection { get; set; }
	}
}
