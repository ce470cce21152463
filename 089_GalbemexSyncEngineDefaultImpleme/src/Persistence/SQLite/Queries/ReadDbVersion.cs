/*
 * Returns the highest DbVersion in the Version table as a boxed int, or 0 when the table has no
 * rows; SQLiteFile uses it to choose which upgrade scripts still run.
 */
using System;
using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
	internal class ReadDbVersion : IQuery
	{
		private static readonly string CommandText = @"SELECT DbVersion FROM [Version] ORDER BY [DbVersion] DESC;";

		#region Implementation of IQuery

		public object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null)
		{
			int dbVersion = 0;
			using (var command = connection.CreateCommand())
			{
			    command.Transaction = transaction;
                command.CommandText = CommandText;
			    var reader = command.ExecuteReader();
				
				while (reader.Read())
				{
				    var readDbVersion = Convert.ToInt16(reader["DbVersion"]);
				    // Keeps the maximum over all rows, so rows 3, 2, 1 leave 3 and an empty table
				    // leaves the starting 0.
				    if (readDbVersion >= dbVersion)
				    {
				        dbVersion = readDbVersion;
				    }
				}
			}
            return dbVersion;
		}

		#endregion
	}
}
