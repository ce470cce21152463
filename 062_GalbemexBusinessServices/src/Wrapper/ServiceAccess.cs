namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Access to server.
    /// </summary>
    public enum ServiceAccess
    {
        /// <summary>
        /// Access ok.
        /// </summary>
        Ok,
        /// <summary>
        /// No provided user name.
        /// </summary>
        UserNameNotProvided,
        /// <summary>
        /// Invalid log on credentials.
        /// </summary>
        InvalidLogOnCredentials,
        /// <summary>
        /// Endpoint not found.
        /// </summary>
        EndpointNotFound,
        /// <summary>
        /// Failed to communicate.
        /// </summary>
        FailedToCommunicateWithServer,
        /// <summary>
        /// Operation timed out.
        /// </summary>
        OperationTimedOut,
        /// <summary>
        /// Server too busy.
        /// </summary>
        ServerTooBusy,
        /// <summary>
        /// Unknown operation.
        /// </summary>
        UnknownOperation,
        /// <summary>
        /// Protocol mismatch.
        /// </summary>
        ProtocolMismatch
    }
}
