using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Net.DataLake.Models.Interface;

namespace Galbemex.Net.DataLake.Models.Extensions
{
    public static class UploadExtensions
    {
        /// <summary>
        /// Gives every record without a FormatVersion the version of the schema it is uploaded
        /// against: the last segment of the schema version URL (".../versions/{versionId}").
        /// </summary>
        public static IEnumerable<T> EnsureFormatVersion<T>(this IEnumerable<T> data, string schemaVersionUrl)
            where T : class, IIdentifiableUpload
        {
            var version = schemaVersionUrl?.TrimEnd('/').Split('/').Last();
            return data.Select(item =>
            {
                if (item != null && string.IsNullOrWhiteSpace(item.FormatVersion))
                    item.FormatVersion = version;
                return item;
            });
        }

        /// <summary>
        /// Stamps every record with the session's (server) upload time.
        /// </summary>
        public static IEnumerable<T> EnsureInternalUploadTime<T>(this IEnumerable<T> data, DateTimeOffset uploadTime)
            where T : class, IIdentifiableUpload
        {
            return data.Select(item =>
            {
                if (item != null)
                    item.InternalUploadTime = uploadTime;
                return item;
            });
        }
    }
}
