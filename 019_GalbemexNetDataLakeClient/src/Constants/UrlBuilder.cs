namespace Galbemex.Net.DataLake.Client.Constants
{
	public class UrlBuilder
	{
		private readonly string _baseUrl;

		public string GetTimeStampUrl()
		{
			return $"{_baseUrl}api/timestamp";
		}

        /// <summary>
        /// Stores the base unchanged; a null base makes every address start directly with "api/",
        /// because interpolation turns null into an empty string.
        /// </summary>
        public UrlBuilder(string baseUrl)
        {
			_baseUrl = baseUrl;
        }

        public string GetIotHubConnectorUrl()
		{
			return $"{_baseUrl}api/hubconnector";
		}


		public string GetFormatsUrl()
		{
			return $"{_baseUrl}api/formats";
		}

		public string GetFormatUrl(string formatId)
		{
			return $"{_baseUrl}api/formats/{formatId}";
		}

		public string GetSchemasUrl(string formatId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas";
		}

		/// <summary>
		/// For example, GetSchemaUrl("f1", "s2") returns the base followed by
		/// "api/formats/f1/schemas/s2".
		/// </summary>
		public string GetSchemaUrl(string formatId, string schemaId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}";
		}

		public string GetVersionsUrl(string formatId, string schemaId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}/versions";
		}

		public string GetSchemaVersionUrl(string formatId, string schemaId, string versionId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}/versions/{versionId}";
		}

		public string GetSchemaDefinitionForVersionUrl(string formatId, string schemaId, string versionId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}/versions/{versionId}/definition";
		}

		/// <summary>
		/// Same address as GetSchemasUrl("vismaxml").
		/// </summary>
		public string GetSchemasForSaftUrl()
		{
			return $"{_baseUrl}api/formats/vismaxml/schemas";
		}

		/// <summary>
		/// Uses the literal segment "lastversion" where a version id would go, so it equals
		/// GetSchemaVersionUrl(formatId, schemaId, "lastversion").
		/// </summary>
		public string GetSchemaLastVersionUrl(string formatId, string schemaId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}/versions/lastversion";
		}

		public string GetSchemaDefinitionForLastVersionUrl(string formatId, string schemaId)
		{
			return $"{_baseUrl}api/formats/{formatId}/schemas/{schemaId}/versions/lastversion/definition";
		}

		public string GetDeleteCompanyApplicationDataUrl()
		{
			return $"{_baseUrl}api/data";
		}
	}
}
