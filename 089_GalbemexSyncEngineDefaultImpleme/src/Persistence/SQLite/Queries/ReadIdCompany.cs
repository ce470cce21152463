/*
 * Resolves a Company to its IdCompany, the key the entity record and snapshot queries take. It
 * picks one identifier in a fixed order and returns the first matching id as a boxed long, or null
 * when no company row matches.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadIdCompany : IQuery
	{
		private readonly String m_organizationNumber;
		private readonly String m_countryCode;
		private readonly Int64? m_companyId;
		private readonly String m_platformCompanyId;


		private static readonly string CommandTextWithCountryAndOrganization =
$@"SELECT [IdCompany] 
FROM [Company] 
WHERE [OdpOrganizationNumber]=@organizationNumber AND [OdpCountryCode]=@countryCode;";

		private static readonly string CommandTextWithOdpCompanyId =
@"SELECT [IdCompany] FROM [Company] WHERE [OdpCompanyId]=@companyId;";

		private static readonly string CommandTextWithPlatformCompanyId =
@"SELECT [IdCompany] FROM [Company] WHERE [PlatformCompanyId]=@platformCompanyId;";


		public ReadIdCompany(Company company)
		{
			m_organizationNumber = company.OrganisationNumber;
			m_countryCode = company.CountryCode;
			m_companyId = company.CompanyId;
			m_platformCompanyId = company.PlatformCompanyId;
		}

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
			    command.Transaction = transaction;
			    // Priority is the platform company id when not blank, then the company id, then
			    // organisation number with country code. A company with platform id "P" and
			    // company id 7 is found by "P" alone; with a blank platform id it is found by 7,
			    // and the remaining fields are ignored even if they would match a different row.
			    if (!String.IsNullOrWhiteSpace(m_platformCompanyId))
			    {
			        command.CommandText = CommandTextWithPlatformCompanyId; 
			        command.Parameters.AddWithValue("@platformCompanyId", m_platformCompanyId); 
			    }
                else if (m_companyId != null)
			    {
			        command.CommandText = CommandTextWithOdpCompanyId;
			        command.Parameters.AddWithValue("@companyId", m_companyId.Value);
			    }
			    else
			    {
			        // Both values must match; ReadSnapshotId makes the same three-way choice.
			        command.CommandText = CommandTextWithCountryAndOrganization; 
			        command.Parameters.AddWithValue("@organizationNumber", m_organizationNumber);
			        command.Parameters.AddWithValue("@countryCode", m_countryCode);
			    }

			    using (var reader = command.ExecuteReader())

				while (reader.Read())
				{
					var value = reader.GetInt64(0);

					return value;
				}
			}

			return null;
		}

		#endregion
	}
}
