/*
 * Holds fixed message texts for trace entries, grouped by stage: local-call and registration
 * checks, then the OP service proxy, its connection and its Trace method, then creating and
 * calling the ODG client, then dynamic tunnel expiry.
 */
namespace Galbemex.Services.OPGateway.Shared
{
    public static class TraceActions
    {
        public const string OPG_CHECK_LOCALHOST = "Call is local";
        public const string OPG_CHECK_REGISTERED_SERVICE_URI = "Service is registered through this OPG";

        public const string OPG_CLIENT_LOADED = "Dynamic proxy created";
        public const string OPG_CONNECT_TO_SERVICE = "OPG connect to OP service";
        public const string OPG_SERVICE_HAS_TRACE_METHOD = "OP service has Trace method";
        public const string OPG_SERVICE_NO_TRACE_METHOD = "OP service doesn't have Trace method";
        public const string OPG_IS_SESSION_SERVICE = "OP service is sessionfull service";
        public const string OPG_CALL_OP_TRACE = "Call Trace method";
        /// <summary>
        /// This text ends with a trailing space, so any text appended directly after it stays
        /// separated.
        /// </summary>
        public const string OPG_OTHER_CASE = "OPG exception ";

        public const string OPG_CREATE_ODG_CLIENT = "Created ODG client";
        public const string OPG_POPULATED_OD_REQ = "Request OD populated";
        public const string OPG_INVOKE_OD = "Call InvokeOD at ODG";

        public const string OPG_IS_DYN_TUNNEL_EXPIRED = "Dynamic tunnel expired";
        public const string OPG_GOT_NEW_DYN_TUNNEL = "Got new dynamic tunnel ID";
    };
}
