/*
 * Adds one Company row from a Company object, copying its organisation number, country code,
 * optional company id and platform company id at construction, so the insert uses those values
 * even if the object changes afterwards.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class InsertCompany : IQuery
	{
		private readonly String m_organizationNumber;
		private readonly String m_countryCode;
		/// <summary>
		/// Nullable because a company may have no company id; ReadIdCompany and ReadSnapshotId then
		/// fall back to the other identifiers.
		/// </summary>
		private readonly Int64? m_companyId;
		private readonly String m_platformCompanyId;

		private static readonly string CommandText =
@"INSERT INTO [Company]([OdpOrganizationNumber], [OdpCountryCode], [OdpCompanyId], [PlatformCompanyId]) 
VALUES(@organizationNumber, @countryCode, @companyId, @platformCompanyId);";

		public InsertCompany(Company company)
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
				command.CommandText = CommandText;
				command.Parameters.AddWithValue("@organizationNumber", m_organizationNumber);
				command.Parameters.AddWithValue("@countryCode", m_countryCode);
				command.Parameters.AddWithValue("@companyId", m_companyId);
				command.Parameters.AddWithValue("@platformCompanyId", m_platformCompanyId); 

                // IdCompany is not supplied here, so callers use ReadIdCompany afterwards to learn
                // the id the database gave the row; this query returns only true.
                command.ExecuteNonQuery();
            }

            return true;
		}

		#endregion
	}
}
