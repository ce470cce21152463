/*
 * Holds the string keys used for message-call properties. The connection code uses the Uri key to
 * add the application URI to a change context's SyncEngineInfo.
 */
using System;

namespace Galbemex.SyncEngine.DefaultImplementations
{
    /// <summary>
    /// Custom identifiers for Message Calls properties
    /// </summary>
    public static class CustomMessageCallProperties
    {
        /// <summary>
        /// Its value, "uri", differs only in case from the "URI" key in CustomMessageProperties, so
        /// the two keys cannot be swapped.
        /// </summary>
        public static readonly string Uri = "uri";
        public static readonly string ApplicationTypeName = "applicationTypeName";
        public static readonly string IdCompany = "idCompany";
        public static readonly string CountryCode = "countryCode";
        public static readonly string OrganizationNumber = "organizationNumber";
        public static readonly string SyncEngineInfo = "syncEngineInfo";
        public static readonly string Version = "version";
        public static readonly string InstanceName = "instanceName";
        public static readonly string InstanceGuid = "instanceGuid";
    }
}
