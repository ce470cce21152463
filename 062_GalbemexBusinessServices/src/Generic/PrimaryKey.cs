/*
 * Rebuilds table primary keys from a Decompression stream. Each key holds one value per primary
 * key column, read in the table's PrimaryKeyColumns order using each column's domain data type.
 * The list reader takes a count and then that many keys. The single reader first reads a presence
 * flag and returns null when it is false. The overloads taking a table number resolve the table
 * through the model held by the stream, which must be a Serialization for the cast to succeed.
 */
using Galbemex.BusinessModel.Meta;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

//This project is the Web service proxy.
namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The primary key of a table.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class PrimaryKey : ExtensibleData
    {
        internal PrimaryKey()
        {
        }

        internal PrimaryKey(Decompression decompression, Table table)
        {
            this.ColumnValues = PrimaryKey.DecompressValues(decompression, table);
        }

        private static ReadOnlyCollection<object> DecompressValues(Decompression decompression, Table table)
        {
            // Example: a table with two key columns yields a two-element collection, so a list of
            // three keys consumes six values after its count.
            var list = new List<object>(table.PrimaryKeyColumns.Count);
            foreach (Column column in table.PrimaryKeyColumns)
            {
                list.Add(decompression.GetByDataType(column.Domain.DataType));
            }
            return new ReadOnlyCollection<object>(list);
        }

        internal static List<PrimaryKey> DecompressPrimaryKeys(Decompression decompression, Table table)
        {
            int primaryKeyCount = decompression.GetInt32();
            var list = new List<PrimaryKey>(primaryKeyCount);
            for (int primaryKeyIndex = 0; primaryKeyIndex < primaryKeyCount; primaryKeyIndex++)
            {
                list.Add(new PrimaryKey(decompression, table));
            }
            return list;
        }

        internal static List<PrimaryKey> DecompressPrimaryKeys(Decompression decompression, long tableNo)
        {
            return DecompressPrimaryKeys(decompression, ((Serialization)decompression).Model.TableDictionary[tableNo]);
        }

        internal static PrimaryKey DecompressPrimaryKey(Decompression decompression, Table table)
        {
            bool isGiven = decompression.GetBoolean();
            if (isGiven == false)
            {
                // No key values follow a false flag, so nothing more is read for this key.
                return null;
            }
            return new PrimaryKey(decompression, table);
        }

        internal static PrimaryKey DecompressPrimaryKey(Decompression decompression, long tableNo)
        {
            return DecompressPrimaryKey(decompression, ((Serialization)decompression).Model.TableDictionary[tableNo]);
        }

        /// <summary>
        /// The column values for the columns of the primary key.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<object> ColumnValues { get; set; }

    }

}
