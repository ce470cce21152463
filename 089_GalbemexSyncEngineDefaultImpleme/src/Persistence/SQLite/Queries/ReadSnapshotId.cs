/*
 * Reads the stored snapshot id for a company and a type name, joining Metadata to Company and Type
 * so callers need not resolve IdCompany and IdType first. The company is matched with the same
 * priority as ReadIdCompany and the type by name; the result is a boxed long or null.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadSnapshotId : IQuery
	{
		private readonly Company m_company;
		private readonly String m_typeName;

        private static readonly string BaseCommand =
@"SELECT [Metadata].[SnapshotId] 
        FROM [Metadata]
INNER JOIN [Company] ON [Company].[IdCompany] = [Metadata].[IdCompany]
INNER JOIN [Type] ON [Type].[IdType] = [Metadata].[IdType] ";
        private static readonly string EndCommand = $" AND [Type].[Name] = @typeName";

        private static readonly string CommandTextWithCountryAndOrganization =
$@"{BaseCommand}WHERE [Company].[OdpOrganizationNumber] = @organizationNumber
    AND [Company].[OdpCountryCode] = @countryCode {EndCommand}";

		private static readonly string CommandTextWithOdpCompanyId =
$"{BaseCommand}WHERE [Company].[OdpCompanyId] = @companyId{EndCommand}";

		private static readonly string CommandTextWithPlatformCompanyId =
$"{BaseCommand}WHERE [Company].[PlatformCompanyId] = @platformCompanyId{EndCommand}";

		public ReadSnapshotId(Company company, String typeName)
		{
			m_company = company;
			m_typeName = typeName;
		}

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
			    command.Transaction = transaction;
                // The platform company id wins when not blank, the company id comes next, and
                // organisation number with country code is the last resort.
                if (!String.IsNullOrWhiteSpace(m_company.PlatformCompanyId))
                {
                    command.CommandText = CommandTextWithPlatformCompanyId;
                    command.Parameters.AddWithValue("@platformCompanyId", m_company.PlatformCompanyId);
                }
                else if (m_company.CompanyId != null)
                {
                    command.CommandText = CommandTextWithOdpCompanyId;
                    command.Parameters.AddWithValue("@companyId", m_company.CompanyId);
                }
                else
                {
                    command.CommandText = CommandTextWithCountryAndOrganization;
                    command.Parameters.AddWithValue("@organizationNumber", m_company.OrganisationNumber);
                    command.Parameters.AddWithValue("@countryCode", m_company.CountryCode);
                }
                // Bound in every branch because all three command texts end with EndCommand.
                command.Parameters.AddWithValue("@typeName", m_typeName);

                var reader = command.ExecuteReader();

				while (reader.Read())
				{
					var idObj = reader.GetValue(0);

				    long idValue;
				    // The value is converted through its text, so a row whose text does not parse
				    // as Int64 is skipped and the next row is tried; if none parses, null is
				    // returned.
				    if (idObj != null && Int64.TryParse(idObj.ToString(), out idValue))
					{
						return idValue;
					}
				}
			}

			return null;
		}

		#endregion
	}
}
