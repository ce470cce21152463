/*
 * Works out how many attempts a failed web-service call may get, using its HTTP status name and
 * its response body. The constructor looks the status up in one table. It then parses the body as
 * JSON and checks three code fields and one message field against their own tables. The largest
 * count from the five lookups becomes MaxAttempts, and HasRetry is set when that count is above
 * zero. RetryStrategy builds one of these for each failure and compares its executed attempts
 * against MaxAttempts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    public class ErrorDetails
    {

        /// <summary>
        /// Highest count found across all five lookups; it stays zero when nothing matched.
        /// </summary>
        public int MaxAttempts { get; private set; }
        public bool HasRetry { get; private set; }

        private const string ippErrorCodeJsonName = "ippErrorcode";
        private const string exceptionFaultCodeJsonName = "ExceptionFaultCode";
        private const string mdmErrorCodeJsonName = "errorCode";
        private const string mdmErrorMessageJsonName = "errorMessage";

        /// <summary>
        /// The table is keyed by the enum but matched in the constructor by the enum name, so the
        /// status argument must be a name such as "BadGateway", not "502".
        /// </summary>
        private Dictionary<HttpStatusCode, int> errorDetails = new Dictionary<HttpStatusCode, int>
        {
            {HttpStatusCode.BadGateway, 4},
            {HttpStatusCode.GatewayTimeout, 4},
            {HttpStatusCode.ServiceUnavailable, 4},
            {HttpStatusCode.NotFound, 3},
        };

        /// <summary>
        /// Shared by two JSON fields: both ippErrorcode and ExceptionFaultCode are looked up in
        /// this table.
        /// </summary>
        private Dictionary<string, int> ippErrorCodes = new Dictionary<string, int>
        {
            {"212", 2},
            {"301", 3},
            {"305", 3},
            {"314", 3},
            {"318", 3},
            {"321", 3},
            {"4002", 2},
            {"4005", 2},
            {"4010", 2},
            {"5003", 3},
            {"5004", 3},
            {"5015", 3},
            {"5105", 2},
            {"5109", 2},
            {"5121", 2},
            {"5501", 3},
            {"5502", 3},
            {"5503", 3},
            {"5504", 3},
            {"5505", 3},
            {"5506", 3},
            {"5507", 3},
            {"5508", 3},
            {"5509", 3},
            {"5510", 3},
            {"5511", 3},
            {"5512", 3},
            {"5519", 3},
            {"5520", 3},
            {"5521", 3},
            {"5700", 3},
            {"5702", 3},
            {"5703", 2},
        };

        private Dictionary<string, int> mdmErrorCodes = new Dictionary<string, int>
        {
            {"302", 3},
        };

        /// <summary>
        /// Matched by substring, so any errorMessage that contains the key anywhere counts, not
        /// only an exact match.
        /// </summary>
        private Dictionary<string, int> mdmErrorMessages = new Dictionary<string, int>
        {
            {"MdmNotListeningForMessagesException", 10},
        };

        public ErrorDetails(string HttpStatusCode, string responseBody)
        {
            var ippErrorCodesRetryTimes = 0;
            var exceptionIppErrorCodeRetryTimes = 0;
            var mdmErrorCodesRetryTimes = 0;
            var mdmErrorMessagesRetryTime = 0;
            // When no name matches, FirstOrDefault yields 0. For example, "BadRequest" gives 0
            // while "GatewayTimeout" gives 4.
            var maxRetryTime = errorDetails.Where(code => code.Key.ToString() == HttpStatusCode).Select(code => code.Value).FirstOrDefault();

            // If the body is not a JSON object, parsing throws and the catch leaves the body-based
            // counts at 0, so only the status lookup decides. A throw after some lookups keeps the
            // counts already assigned.
            try
            {
                var responseBodyJson = Newtonsoft.Json.Linq.JObject.Parse(responseBody);
                ippErrorCodesRetryTimes = GetNumberOfRetries(responseBodyJson, ippErrorCodes, ippErrorCodeJsonName);
                exceptionIppErrorCodeRetryTimes = GetNumberOfRetries(responseBodyJson, ippErrorCodes, exceptionFaultCodeJsonName);
                mdmErrorCodesRetryTimes = GetNumberOfRetries(responseBodyJson, mdmErrorCodes, mdmErrorCodeJsonName);

                mdmErrorMessagesRetryTime = mdmErrorMessages.Where(code => { 
                    Newtonsoft.Json.Linq.JToken outValue;
               return ( responseBodyJson.TryGetValue(mdmErrorMessageJsonName, out outValue) && outValue.ToString().Contains(code.Key));
                }).Select(code => code.Value).FirstOrDefault();
            }
            catch (Exception)
            {
                
            }

            // Example: status "NotFound" gives 3 and ippErrorcode "212" gives 2, so MaxAttempts is
            // 3.
            this.MaxAttempts = new[] { maxRetryTime, ippErrorCodesRetryTimes, mdmErrorCodesRetryTimes, exceptionIppErrorCodeRetryTimes, mdmErrorMessagesRetryTime }.Max();

            if (this.MaxAttempts > 0) { this.HasRetry = true; }

        }

        /// <summary>
        /// Reads the named field once for each table entry and returns the count of the first key
        /// equal to the field's text. It returns 0 when the field is absent or no key matches.
        /// </summary>
        private int GetNumberOfRetries(Newtonsoft.Json.Linq.JObject responseBodyJson, Dictionary<string, int> listWithErrorCodes, string jsonName)
        {
        
            Newtonsoft.Json.Linq.JToken outValue;
            return listWithErrorCodes.Where(code => ( responseBodyJson.TryGetValue(jsonName, out outValue) && code.Key == outValue.ToString())).Select(code => code.Value).FirstOrDefault();
        }
    }
}
