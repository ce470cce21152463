namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Describes the error happened in the request.
    /// </summary>
    /// <remarks>This MUST be only value types!</remarks>
    public enum ErrorCode
    {
        /// <summary>
        /// The error is unknown.
        /// </summary>
        Unknown = 0,
        
        /// <summary>
        /// The request is invalid.
        /// </summary>
        InvalidRequest = 1,
        
        /// <summary>
        /// The request to an external service returned an error.
        /// </summary>
        ExternalServiceReturnedError = 2,
        
        /// <summary>
        /// The maximum number of requests per month was exceeded.
        /// </summary>
        MonthlyRequestLimitExceeded = 3
    }
}
