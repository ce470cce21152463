/*
 * Looks up the types recorded for one restore operation of a company, together with that
 * operation's previous snapshot id. The company is matched by whichever identifier it carries, and
 * the rows are folded into a WrapperRestoreOperation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;

using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    internal class ReadPreviousSnapshotId : IQuery
    {
        /// <summary>
        /// Base ends with a space and Tail begins with AND, so each variant is Base plus its own
        /// WHERE condition plus Tail.
        /// </summary>
        private static readonly string Base = @"SELECT [RestoreOperation].[PreviousSnapshotId], [Type].[Name] FROM [RestoreOperation]
            INNER JOIN [Company] ON [Company].[IdCompany] = [RestoreOperation].[IdCompany]
            INNER JOIN [Type] ON [Type].[IdType] = [RestoreOperation].[IdType] ";

        private static readonly string Tail = "AND [RestoreOperation].[OperationId] = @operationId;";

        private static readonly string CommandTextWithCountryAndOrganization = Base + @"WHERE [Company].[OdpOrganizationNumber] = @organizationNumber
                    AND [Company].[OdpCountryCode] = @countryCode " + Tail;

        private static readonly string CommandTextWithCompanyId = Base + @"WHERE [Company].[OdpCompanyId] = @companyId " + Tail;

        private static readonly string CommandTextWithPlatformCompanyId = Base + @"WHERE [Company].[PlatformCompanyId] = @platformCompanyId " + Tail;

        private readonly Guid m_operationId;
        private readonly Company m_company;

        public ReadPreviousSnapshotId(Company company, Guid operationId)
        {
            m_operationId = operationId;
            m_company = company;
        }

        public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;

                // The company key is chosen in order: PlatformCompanyId if non-blank, else
                // CompanyId if set, else organisation number with country code. Only the first
                // available key is used.
                if (!string.IsNullOrWhiteSpace(m_company.PlatformCompanyId))
                {
                    command.CommandText = CommandTextWithPlatformCompanyId;
                    command.Parameters.AddWithValue("@platformCompanyId", m_company.PlatformCompanyId);
                }
                else if (m_company.CompanyId.HasValue)
                {
                    command.CommandText = CommandTextWithCompanyId;
                    command.Parameters.AddWithValue("@companyId", m_company.CompanyId);
                }
                else
                {
                    command.CommandText = CommandTextWithCountryAndOrganization;
                    command.Parameters.AddWithValue("@organizationNumber", m_company.OrganisationNumber);
                    command.Parameters.AddWithValue("@countryCode", m_company.CountryCode);
                }

                command.Parameters.AddWithValue("@operationId", m_operationId.ToString());

                SQLiteDataReader reader = command.ExecuteReader();
                List<string> typesToBeRecovered = new List<string>();
                long? previousSnapshotId = null;

                // Each row adds one type name, and previousSnapshotId is overwritten on each row.
                // So rows (10, Customer) and (12, Item) give both names and id 12. With no rows,
                // the array is empty and the id is null.
                while (reader.Read())
                {
                    previousSnapshotId = reader.GetInt64(0);
                    typesToBeRecovered.Add(reader.GetString(1));
                }

                return new WrapperRestoreOperation(typesToBeRecovered.ToArray(), previousSnapshotId);
            }
        }
    }
}
