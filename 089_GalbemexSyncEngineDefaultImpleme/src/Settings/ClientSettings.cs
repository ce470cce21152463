using System.Security.Cryptography.X509Certificates;
using System.Text;
using Galbemex.SyncEngine.DefaultImplementations.Queues;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
    /// <summary>
    /// Value type, so every copy carries its own settings; changing a copy leaves the original
    /// untouched.
    /// </summary>
    public struct ClientSettings
    {
        private string m_inputQueueName;
        public string ApplicationType { get; set; }
        public string ApplicationLicenseKey { get; set; }
        public string ApplicationUri { get; set; }
        public SystemUserSettings SystemUser { get; set; }

        /// <summary>
        ///     InputQueueName can not contain the characters '\' ';' CR LF '+' ',' '"' and it must be 
        ///     at max of length 124 characters. Setting an invalid name will result with an exception.
        ///     Null or whitespace values are ignored.
        /// </summary>
        public string InputQueueName {
            // Null until a non-blank name has been assigned, since blank assignments never reach
            // the backing field.
            get {
                return m_inputQueueName;
            }
            set {
                // Blank values are dropped silently, so a previously set name cannot be cleared
                // through this setter.
                if (!string.IsNullOrWhiteSpace(value)) {
                    // Throws before assignment, so an invalid name leaves the previous value in
                    // place.
                    GatewayQueueSetup.ValidateMSMQQueueName(value);
                    m_inputQueueName = value;
                }
            }
        }

        public bool UseInputQueueNameAsItIs { get; set; }

        public bool DoNotListenToInputQueue { get; set; }

        /// <summary>
        ///     By default, the OPG Client will verify the input queue's existence. Setting this to "true" will skip the validation.
        /// </summary>
        public bool DoNotValidateInputQueue { get; set; }

        public bool DoNotUseFullyQualifiedNameForInputQueue { get; set; }

        public bool TreatAlsoPeekedMessages { get; set; }

        /// <summary>
        ///     Certificate for encrypting symmetric keys for outgoing messages.
        /// </summary>
        public X509Certificate2 Certificate { get; set; }

        /// <summary>
        ///     Signature for signing outgoing messages and decrypting incoming messages.
        /// </summary>
        public byte[] Signature { get; set; }

        /// <summary>
        /// SystemUser is a struct, so an unset user reads as null email and password and fails the
        /// first check.
        /// </summary>
        public void ValidateSystemUser()
        {
            if (string.IsNullOrWhiteSpace(SystemUser.UserEmail))
            {
                throw new System.ArgumentException(
                    "SystemUser is not set properly! UserEmail is not set or empty.");
            }
            // Whitespace-only passwords pass this check; only null or empty is rejected.
            if (string.IsNullOrEmpty(SystemUser.UserPassword))
            {
                throw new System.ArgumentException(
                    "SystemUser is not set properly! UserPassword is not set.");
            }
        }

        /// <summary>
        /// The password is never written here; for the signature only its length is written.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new StringBuilder("ClientSettings: [");
            str.Append(" ApplicationType:[").Append(ApplicationType).Append("]");
            str.Append(" ApplicationUri:[").Append(ApplicationUri).Append("]");
            str.Append(" InputQueueName:[").Append(InputQueueName).Append("]");

            str.Append(" DoNotListenToInputQueue:[").Append(DoNotListenToInputQueue).Append("]");
            str.Append(" SystemUser:[").Append(SystemUser.UserEmail).Append("]");
            str.Append(" TreatAlsoPeekedMessages:[").Append(TreatAlsoPeekedMessages).Append("]");


            // FriendlyName may be empty, which still prints an empty bracket pair.
            if (Certificate != null)
            {
                str.Append(" Certificate:[").Append(Certificate.FriendlyName).Append("]");
            }
            if (Signature != null)
            {
                str.Append(" Signature:[").Append(Signature.Length).Append(" bytes]");
            }
            str.Append(" ]");

            return str.ToString();
        }
    }
}
