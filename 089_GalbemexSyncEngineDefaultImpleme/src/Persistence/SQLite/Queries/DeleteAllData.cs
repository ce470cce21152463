/*
 * Empties the four sync tables with one multi-statement command, removing entity records and
 * snapshot metadata before the type and company rows whose ids they hold.
 */
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class DeleteAllData : IQuery
	{
		private static readonly string CommandText =
@"DELETE FROM [EntityRecord];
DELETE FROM [Metadata];
DELETE FROM [Type];
DELETE FROM [Company];";
		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			using (var command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = CommandText;
                command.ExecuteNonQuery();
            }

            // True is returned however many rows were removed; SQL errors surface as exceptions
            // from ExecuteNonQuery.
            return true;
		}

		#endregion
	}
}
