/*
 * Maps a row of the Error table for LINQ to SQL and presents it through ILogEntry. The Component
 * and Release associations copy the entity's ServerId into private key columns whenever a non-null
 * entity is assigned. InsertError then writes those key columns, together with the message fields,
 * through a direct parameterized SQLite command on the LogsDB connection. The insert leaves out
 * Id, and this method never reads it back.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    [Table]
    public class Error : ILogEntry
    {
        [Column(IsPrimaryKey = true, Name = "Id")]
        public long? Id { get; internal set; }
        [Column]
        public string Message { get; set; }
        [Column]
        public string Details { get; set; }
        [Column]
        public DateTime Date { get; set; }
        
        [Column]
        public string Type { get; set; }
        /// <summary>
        /// Set only by the Component setter and read by InsertError; the Association attribute
        /// refers to it by name, so renaming it breaks the mapping.
        /// </summary>
        [Column]
        private long ComponentId { get; set; }
        [Column]
        private long ReleaseId { get; set; }

        private EntityRef<Component> m_component = new EntityRef<Component>();
        [Association(Storage = "m_component", ThisKey = "ComponentId")]
        public Component Component
        {
            get
            {
                return this.m_component.Entity;
            }
            set
            {
                this.m_component.Entity = value;
                // Clearing the association with null keeps the previous ComponentId, so
                // InsertError still writes the old key.
                if(value != null)
                {
                    this.ComponentId = value.ServerId;
                }                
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
                this.m_release.Entity = value;
                if(value != null)
                {
                    this.ReleaseId = value.ServerId;
                }
            }
        }

        public Error() {}
        public Error(long componentId, string version)
        {
        }

    // ILogEntry implementation

        public string Event
        {
            get
            {
                return Message;
            }
            
        }

        public string ComponentName
        {
            get
            {
                // Release wins when both are set: a Release with Version "2.1" and a Component
                // named "Foo" give "2.1".
                if(this.Release != null)
                {
                    return Release.Version;
                }
                if(this.Component != null)
                {
                    return Component.Name;
                }

                // Falls back to a single space rather than null or an empty string.
                return " ";
            }
        }
        
        /// <summary>
        /// db.Connection must be a SQLiteConnection; otherwise the as-cast yields null and
        /// CreateCommand throws NullReferenceException.
        /// </summary>
        internal void InsertError(LogsDB db)
        {
            System.Data.SQLite.SQLiteCommand cmd = (db.Connection as System.Data.SQLite.SQLiteConnection).CreateCommand();
            cmd.CommandText =
                "INSERT INTO [Error]([Message], [Date],[Type],[ComponentId],[ReleaseId],[Details]) VALUES (@message, @date, @type,@compId,@relId,@details)";
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("message", this.Message));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("date", this.Date));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("type", this.Type));
            // If the association was never set, this is the long default 0.
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("compId", this.ComponentId));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("relId", this.ReleaseId));
            cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("details", this.Details));
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        public override string ToString()
        {
            // Tab-separated: message, date, ComponentName, then details after a colon.
            return string.Format("{0} \t {1} \t {2} : {3} ", this.Message, this.Date, ComponentName, this.Details);
        }

    }
}
