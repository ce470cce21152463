/*
 * LINQ to SQL context over one SQLite connection. The base DataContext binds each public Table
 * field to its mapped entity class for queries.
 */
using System.Data.Linq;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    public class LogsDB : DataContext
    {
        public Table<LogUpdate> LogUpdates;
        public Table<Component> Components;
        public Table<Release> Releases;
        public Table<EmailSent> EmailsSent;
        public Table<Error> Errors;

        public LogsDB(System.Data.SQLite.SQLiteConnection connection) : base(connection)
        {
        }
    }
}
