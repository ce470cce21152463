/*
 * Shape of a JSON error body from the token endpoint. HandleError uses only Error,
 * ErrorDescription and ErrorCodes to build its message.
 */
using System.Collections.Generic;

namespace Galbemex.GoogleAuthentication
{
    public class GoogleAuthenticationErrorResponse
    {
        public string Error { get; set; }
        public string ErrorDescription { get; set; }
        public List<string> ErrorCodes { get; set; }

        public string Timestamp { get; set; }
        public string TraceId { get; set; }
        public string CorrelationId { get; set; }
    }
}
