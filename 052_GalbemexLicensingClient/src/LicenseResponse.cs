namespace Galbemex.Licensing.Client
{
    /// <summary>
    /// How a licence call ended: granted, refused by the licensing service, no licence installed
    /// here, or the service could not be reached or answered with a fault.
    /// </summary>
    public enum LicenseResultType
    {
        Granted,
        Refused,
        NoLicense,
        ServiceUnavailable
    }

    /// <summary>
    /// The outcome of a licence call: Result is true only when the licence is granted; otherwise
    /// FailureReason holds the service's or the library's reason.
    /// </summary>
    public class LicenseResponse
    {
        public LicenseResponse(bool result, string failureReason, LicenseResultType resultType)
        {
            Result = result;
            FailureReason = failureReason;
            ResultType = resultType;
        }

        public bool Result { get; private set; }

        public string FailureReason { get; private set; }

        public LicenseResultType ResultType { get; private set; }
    }
}
