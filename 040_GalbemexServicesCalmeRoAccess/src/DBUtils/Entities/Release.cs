/*
 * Maps a Release table row keyed by ServerId, which the caller supplies rather than the database.
 * InsertRelease writes the row directly through SQLite on the LogsDB connection.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    [Table]
    public class Release
    {
        [Column(IsPrimaryKey = true, Name="ServerId")]
        public long ServerId { get; private set; }
        [Column]
        public string Version { get; set; }
        /// <summary>
        /// Links to the LogUpdate rows whose ReleaseId column equals this ServerId.
        /// </summary>
        [Association(OtherKey = "ReleaseId")]
        private EntitySet<LogUpdate> LogSet;

        public Release() { }
        public Release(long id, string name)
        {
            this.ServerId = id;
            this.Version = name;
        }

        internal void InsertRelease(LogsDB db)
        {
            System.Data.SQLite.SQLiteCommand cmd = (db.Connection as System.Data.SQLite.SQLiteConnection).CreateCommand();
            // ServerId is written explicitly, so the id stored is the one passed to the
            // constructor.
            cmd.CommandText = "INSERT INTO [Release]([ServerId], [Version]) VALUES (@id, @ver)";
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("id", this.ServerId));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("ver", this.Version));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
    }
}
