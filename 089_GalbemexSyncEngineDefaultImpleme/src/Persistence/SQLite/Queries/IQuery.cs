using System.Data.SQLite;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries
{
    /// <summary>
    /// One statement against the entity record database; the result's type is the query's own.
    /// </summary>
    internal interface IQuery
    {
        object Execute(SQLiteConnection connection, SQLiteTransaction transaction = null);
    }
}
