/*
 * Maps the Component table, keyed by the server-side id, and inserts a row with a parameterized
 * SQLite command on LogsDB's connection. The LogSet association ties a component to the LogUpdate
 * rows whose ComponentId equals its ServerId.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SQLite;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    [Table]
    public class Component
    {
        public Component()
        {
        }
        
        public Component(long id, string name)
        {
            ServerId = id;
            Name = name;
        }

        [Column(IsPrimaryKey = true, Name = "ServerId")]
        public long ServerId { get; private set; }

        [Column]
        public string Name { get; set; }

        [Association(OtherKey = "ComponentId")]
        private EntitySet<LogUpdate> LogSet;

        /// <summary>
        /// The connection must already be open; DBOperations opens it and holds a transaction
        /// around this call.
        /// </summary>
        internal void InsertComponent(LogsDB db)
        {
            SQLiteCommand cmd = ((SQLiteConnection)db.Connection).CreateCommand();
            cmd.CommandText = "INSERT INTO [Component]([ServerId], [Name]) VALUES (@id, @name)";
            cmd.Parameters.Add(new SQLiteParameter("id", ServerId));
            cmd.Parameters.Add(new SQLiteParameter("name", Name));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
    }
}
