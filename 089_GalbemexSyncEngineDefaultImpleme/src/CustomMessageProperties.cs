/*
 * Holds the string keys for message-level properties such as the operation id, user email,
 * application id, license key and URI.
 */
using System;

namespace Galbemex.SyncEngine.DefaultImplementations
{
     /// <summary>
    /// Custom identifiers for Message properties
    /// </summary>
    public static class CustomMessageProperties
    {
        public static readonly string OperationId = "OperationId";
        public static readonly string UserEmail = "UserEmail";

        /// <summary>
        /// The stored key is "AppId", not the field's name.
        /// </summary>
        public static readonly string ApplicationId = "AppId";
        public static readonly string LicenseKey = "LicenseKey";
        public static readonly string Uri = "URI";
    }
}
