/*
 * Checks upload metadata for required fields, and turns a folder name into a single segment by
 * removing slashes and invalid path characters.
 */
using System;
using System.IO;
using Galbemex.Net.DataLake.Client.Upload.Models;


namespace Galbemex.Net.DataLake.Client.Extensions
{
	public static class UploadModelsExtensions
	{
		public static void ValidateFileUpload(this FileUploadMetadata fileUploadMetadata)
		{
			// Null metadata passes without error; only a present object is checked.
			if (fileUploadMetadata == null)
				return;

			if (string.IsNullOrWhiteSpace(fileUploadMetadata.DataType))
				throw new ArgumentNullException(nameof(fileUploadMetadata.DataType));

			if (string.IsNullOrWhiteSpace(fileUploadMetadata.FileName))
				throw new ArgumentNullException(nameof(fileUploadMetadata.FileName));

			// A schema version address is required only when schema validation is requested.
			if (fileUploadMetadata.ValidateAgainstSchema && string.IsNullOrWhiteSpace(fileUploadMetadata.SchemaVersionUrl))
				throw new ArgumentNullException(nameof(fileUploadMetadata.SchemaVersionUrl));
		}

        public static string SanitizeRootFolderName(this string rootFolder)
        {
            // Null, empty or whitespace-only input gives null rather than an empty name.
            if (string.IsNullOrWhiteSpace(rootFolder))
			    return null;

            var invalid = System.IO.Path.GetInvalidPathChars();
			// Both slash kinds are removed, so " a/ b " becomes "a b". Trimming runs before the
			// invalid-character pass, so whitespace exposed by that pass stays.
			string newName = rootFolder.Replace(@"/", "").Replace(@"\", "").Trim();

            foreach (char c in invalid)
            {
                newName = newName.Replace(string.Format("{0}", c), "");
            }

            return newName;
        }
	}
}
