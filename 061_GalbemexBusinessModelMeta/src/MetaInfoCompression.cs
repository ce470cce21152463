/*
 * Writes the metadata of a DatabaseType into the compression buffer in the fixed order that
 * MetaInfoDecompression reads. That order is the schema version and the table count, then for each
 * table its fields, columns and primary-key column numbers, then its indexes with their clustered
 * flag and column numbers.
 */
using System;
using System.Linq;

namespace Galbemex.BusinessModel.Meta
{
    class MetaInfoCompression : Compression
    {
        internal MetaInfoCompression(DatabaseType databaseType)
        {
            AddInt32((int)MetaSchemaVersionNo.Current);

            // Only tables, and below only columns, with a non-empty SqlName are written; each
            // count precedes its items so the reader knows how many to read.
            var metaTables = databaseType.Tables.Where(table => (table.SqlName.Length > 0));

            AddInt32(metaTables.Count());

            foreach (var table in metaTables)
            {
                AddTableMeta(table);

                var metaColumns = table.Columns.Where(column => (column.SqlName.Length > 0));

                AddInt32(metaColumns.Count());

                foreach (var column in metaColumns)
                {
                    AddColumnMeta(column);
                }

                // Primary-key columns are limited to written columns because the reader resolves
                // each number through the columns it has just read.
                var primaryKeyColumns = table.PrimaryKeyColumns.Where(column => (metaColumns.Contains(column)));

                AddInt32(primaryKeyColumns.Count());

                foreach (var column in primaryKeyColumns)
                {
                    AddInt64(column.ColumnNo);
                }

                AddInt32(table.Indexes.Count);

                foreach (var index in table.Indexes)
                {
                    AddIndexMeta(index);

                    // One flag per index marks the table's clustered index, and the reader assigns
                    // ClusteredIndex from it.
                    AddBoolean(index == table.ClusteredIndex);

                    AddInt32(index.IndexColumns.Count);

                    foreach (var column in index.IndexColumns)
                    {
                        AddInt64(column.ColumnNo);
                    }
                }
            }
        }

        private void AddTableMeta(Table table)
        {
            AddInt64(table.TableNo);
            AddString(table.SqlName);
            AddBoolean(table.View);
            AddBoolean(table.PrimaryKeyClustered);
        }

        private void AddColumnMeta(Column column)
        {
            AddInt64(column.ColumnNo);
            AddString(column.SqlName);
            AddInt32((int)column.Domain.DataType);
            AddInt32(column.Domain.Length);
        }

        private void AddIndexMeta(Index index)
        {
            AddInt64(index.IndexNo);
            AddString(index.SqlName);
        }
    }
}
