/*
 * Maps a LogUpdate table row for LINQ to SQL and links it to a Component and a Release through
 * private key columns. It also presents the row as an ILogEntry. InsertLogUpdate writes the row
 * with a parameterized SQLite command. It then runs SELECT last_insert_rowid() on the same
 * connection to fill Id, so the two commands must stay in that order on one connection. ToString,
 * ComponentName and InsertLogUpdate all dereference Component or Release, so both must be assigned
 * before any of them is called.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    [Table]
    public class LogUpdate : ILogEntry
    {
        [Column(IsPrimaryKey = true, Name="Id")]
        public long? Id { get; internal set; }
        [Column]
        public DateTime Date { get; set; }
        [Column]
        public string Type { get; set; }
        /// <summary>
        /// Alias of Type; it has no Column attribute, so it is not mapped.
        /// </summary>
        public string UpdateType { get { return Type; } }
        [Column]
        public bool NotificationSent { get; set; }
        [Column]
        private long ComponentId { get; set; }
        [Column]
        private long ReleaseId { get; set; }

        private EntityRef<Component> m_component = new EntityRef<Component>();
        [Association(Storage="m_component", ThisKey="ComponentId")]
        public Component Component
        {
            get
            {
                return this.m_component.Entity;
            }
            set
            {
                ComponentId = value.ServerId;
                this.m_component.Entity = value;
            }
        }

        private EntityRef<Release> m_release = new EntityRef<Release>();
        [Association(Storage = "m_release", ThisKey = "ReleaseId")]
        public Release Release
        {
            get
            {
                return this.m_release.Entity;
            }
            set
            {
                ReleaseId = value.ServerId;
                this.m_release.Entity = value;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} \t {1} \t {2} - {3} ", Type, Date, Component.Name, Release.Version);
        }

    // ILogEntry implementation

        public string Details {
            get
            {
                // Updates carry no details, so this is always the empty string.
                return "";
            }
        }

        public string ComponentName {
            get
            {
                // Returns the release version; the component's name is not used here.
                return Release.Version;
            }
        }
        
        internal void InsertLogUpdate(LogsDB db)
        {
            System.Data.SQLite.SQLiteConnection connection = (db.Connection as System.Data.SQLite.SQLiteConnection);
            
            System.Data.SQLite.SQLiteCommand cmd = connection.CreateCommand();
            cmd.CommandText = "INSERT INTO [LogUpdate]([Date], [Type], [NotificationSent], [ComponentId], [ReleaseId]) VALUES (@date, @type, @not, @compId, @relId)";
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("date", this.Date));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("type", this.Type));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("not", this.NotificationSent));
            // Reads ServerId from the associated entities, not from the private key columns; the
            // setters keep both the same.
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("compId", this.Component.ServerId));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("relId", this.Release.ServerId));
            cmd.ExecuteNonQuery();

            System.Data.SQLite.SQLiteCommand cmd2 = connection.CreateCommand();
            // SQLite tracks last_insert_rowid per connection, so this must run on the connection
            // that did the insert and before any other insert on it.
            cmd2.CommandText = "SELECT last_insert_rowid()";            
            System.Data.SQLite.SQLiteDataReader dr = cmd2.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // SQLite returns integers as Int64, which is why the cast to long holds.
                this.Id = (long)dr[0];
            }
            dr.Dispose();
            cmd2.Dispose();
            cmd.Dispose();
        }


        public string Event
        {
            get
            {
                // Prefixes the type, so a Type of "X" gives "VRI:EventX".
                return "VRI:Event" + Type;
            }
        }
    }
}
