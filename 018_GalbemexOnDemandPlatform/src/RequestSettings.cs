#pragma warning disable

#region Using Directives


#endregion

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// All addresses are plain strings. A null base address fails in RestClientFactory when the
    /// trailing slash is checked.
    /// </summary>
    public sealed class RequestSettings
    {
        public RequestSettings()
        {
        }

        /// <summary>
        /// Optional request timeout. If null, a timeout of 30 seconds is used.
        /// </summary>
        public string RequestTimeout { get; set; }

        /// <summary>
        /// Base address of the OPG OpOD REST api.
        /// </summary>
        public string OpODRestBaseAddress { get; set; }

        /// <summary>
        /// Base address of the OPG REST api.
        /// </summary>
        public string RestBaseAddress { get; set; }

        /// <summary>
        /// Base address of the OPG ACS api.
        /// </summary>
        public string AcsBaseAddress { get; set; }
    }
}
