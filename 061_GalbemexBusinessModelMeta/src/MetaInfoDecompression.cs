/*
 * Rebuilds a MetaInformation from bytes produced by MetaInfoCompression, reading values in the
 * order they were written. The schema version number is read first and decides which fields older
 * streams carry. GetTableMeta consults it, and the constructor reads and discards fields that are
 * no longer kept. Each table's columns are read before its primary key and indexes, which refer to
 * columns by number through the table's ColumnDictionary.
 */
using System;
using System.Linq;

namespace Galbemex.BusinessModel.Meta
{
    class MetaInfoDecompression : Decompression
    {
        readonly MetaSchemaVersionNo m_metaSchemaVersionNo;

        internal readonly MetaInformation m_metaInformation;

        internal MetaInfoDecompression(byte[] bytes)
            : base(bytes)
        {
            m_metaSchemaVersionNo = (MetaSchemaVersionNo)GetInt32();

            // Streams older than version 3 carry a contribution list ahead of the tables; its
            // values must be consumed so the table count is read from the right position.
            if (m_metaSchemaVersionNo < (MetaSchemaVersionNo)3)
            {
                // Up until this version -> we also had a hierarchy of PlugIn -> Contribution, where the list of contributions were saved here.
                // The contribution object is removed entirely !!!
                var contributionCount = GetInt32();
                for (int contributionIndex = 0; contributionIndex < contributionCount; contributionIndex++)
                {
                    var contribution = new Contribution();
                    contribution.VendorNo = (short)GetInt32();
                    contribution.ContributionNo = (short)GetInt32();
                    contribution.DataConversionVersionNo = GetInt32();
                }
            }

            m_metaInformation = new MetaInformation();

            {
                var tableCount = GetInt32();
                for (int tableIndex = 0; tableIndex < tableCount; tableIndex++)
                {
                    var table = GetTableMeta();
                    
                    {
                        var columnCount = GetInt32();
                        for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                        {
                            var column = GetColumnMeta();
                            column.Table = table;
                            // Columns go into both the list, which keeps their order, and the
                            // dictionary keyed by ColumnNo; a repeated ColumnNo makes
                            // Dictionary.Add throw.
                            table.m_columns.Add(column);
                            table.ColumnDictionary.Add(column.ColumnNo, column);
                        }
                    }
                    {
                        var primaryKeyColumnCount = GetInt32();
                        for (int columnIndex = 0; columnIndex < primaryKeyColumnCount; columnIndex++)
                        {
                            var columnNo = GetInt64();
                            // An unknown column number here throws KeyNotFoundException from the
                            // dictionary indexer.
                            var column = table.ColumnDictionary[columnNo];
                            table.m_primaryKeyColumns.Add(column);
                        }
                    }
                    {
                        var indexCount = GetInt32();
                        for (int indexIndex = 0; indexIndex < indexCount; indexIndex++)
                        {
                            var index = GetIndexMeta();
                            index.Table = table;

                            // Set the ClusteredIndex relation here instead of from Model.GetApplicationInformation() as the relation 
                            // saved in the database doesn't consider the MetaSchema version number.
                            if (GetBoolean())
                            {
                                table.ClusteredIndex = index;
                            }

                            var columnCount = GetInt32();
                            for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                            {
                                var columnNo = GetInt64();
                                var column = table.ColumnDictionary[columnNo];
                                index.m_indexColumns.Add(column);
                            }

                            table.m_indexes.Add(index);
                            // IndexDictionary is keyed by IndexNo, so each index number must be
                            // unique within a table.
                            table.IndexDictionary.Add(index.IndexNo, index);
                        }
                    }

                    // In streams older than BeforeCONAdded, a table with an empty SqlName is still
                    // read in full to keep the stream aligned, but it is left out of Tables.
                    var skip = false;

                    if (m_metaSchemaVersionNo < MetaSchemaVersionNo.BeforeCONAdded && table.SqlName.Length == 0)
                    {
                        skip = true;
                    }

                    if (!skip)
                    {
                        m_metaInformation.Tables.Add(table.TableNo, table);
                    }
                }
            }
        }

        private Table GetTableMeta()
        {
            var table = new Table();
            table.TableNo = GetInt64();
            table.SqlName = GetString();
            table.View = GetBoolean();

            // Streams before AddedPrimaryKeyClustered have no such flag, so PrimaryKeyClustered
            // keeps its default there.
            if (m_metaSchemaVersionNo >= MetaSchemaVersionNo.AddedPrimaryKeyClustered)
            {
                table.PrimaryKeyClustered = GetBoolean();
            }

            // The old plug-in flag is read and dropped only to advance past its bytes.
            if (m_metaSchemaVersionNo < (MetaSchemaVersionNo)5)
            {
                // Up until this version -> we also had a flag to indicate if this table belongs to a plug in or not.
                GetBoolean();
            }

            return table;
        }

        private Column GetColumnMeta()
        {
            // Object initializers run in written order, so this reads number, name, data type and
            // length just as AddColumnMeta wrote them; reordering them would misread the stream.
            return new Column
            {
                ColumnNo = GetInt64(),
                SqlName = GetString(),
                Domain = new Domain
                {
                    DataType = (DataType) GetInt32(),
                    Length = GetInt32()
                }
            };
        }

        private Index GetIndexMeta()
        {
            // Reads the number and then the name, matching AddIndexMeta.
            return new Index
            {
                IndexNo = GetInt64(),
                SqlName = GetString()
            };
        }
    }
}
