/*
 * Converts the current row of a reader into an EntityRecord without an external id.
 */
using System;
using System.Data.SQLite;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite.Queries
{
    class Util
    {
        public static EntityRecord ReadEntityRecordWithoutExternalId(SQLiteDataReader reader)
        {
            // Get all values and declare variables
            long version = reader.GetInt64(0);
            // Positions 0 and 1 are read with GetInt64, so both must hold non-null integers.
            long syncedVersion = reader.GetInt64(1);
            long? deleted = null;
            string details = null;

            // Columns are read by position: 0 version, 1 synchronized version, 2 deleted marker, 3
            // error details. The caller's SELECT must list them in that order.
            var errorDetailsObj = reader.GetValue(3);
            var deletedObj = reader.GetValue(2);

            if (errorDetailsObj != null)
            {
                details = errorDetailsObj.ToString();
            }

            // Deleted is parsed from the value's text, so both integer values and numeric strings
            // work. A database NULL arrives as DBNull, whose text does not parse, so Deleted stays
            // null.
            if (deletedObj != null)
            {
                long d;
                var success = Int64.TryParse(deletedObj.ToString(), out d);
                if (success)
                {
                    deleted = d;
                }
            }
            return new EntityRecord()
            {
                Version = version,
                SynchronizedVersion = syncedVersion,
                Deleted = deleted,
                Details = details
            };
        }
    }
}
