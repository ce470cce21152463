/*
 * Maps one EmailSent row, which pairs a component id with a release version string, and inserts it
 * with a parameterized SQLite command. ReleaseVersion is stored in the Version column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SQLite;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    [Table]
    public class EmailSent
    {
        public EmailSent()
        {

        }
        public EmailSent(long componentId, string version)
        {
            ComponentId = componentId;
            ReleaseVersion = version;
        }

        [Column]
        public long ComponentId { get; set; }

        [Column(Name = "Version")]
        public string ReleaseVersion { get; set; }

        /// <summary>
        /// Runs on db.Connection as it is, so the caller must open the connection first; nothing
        /// here checks for an existing equal row.
        /// </summary>
        internal void InsertEmailSent(LogsDB db)
        {
            SQLiteCommand cmd = ((SQLiteConnection)db.Connection).CreateCommand();
            cmd.CommandText = "INSERT INTO [EmailSent]([ComponentId], [Version]) VALUES (@id, @ver)";
            cmd.Parameters.Add(new SQLiteParameter("id", ComponentId));
            cmd.Parameters.Add(new SQLiteParameter("ver", ReleaseVersion));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
    }
}
