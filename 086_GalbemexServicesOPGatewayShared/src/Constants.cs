namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Constants shared by the gateway's contracts and tools.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The XML namespace of the gateway's data contracts.
        /// </summary>
        public const string contractNameSpace = "http://www.galbemex.com/integration/opg";

        /// <summary>
        /// The status of a trace list, as TraceListUtil prints it.
        /// </summary>
        public enum WSTRACESTATUS
        {
            INT_OP_TRACESTATUS_OK = 0,
            INT_OP_TRACESTATUS_WARNING = 1,
            INT_OP_TRACESTATUS_ERROR = 2
        }
    }
}
