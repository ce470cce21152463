/*
 * Describes one table index: identifiers, a number, an SQL name and its ordered columns. The
 * loading constructor resolves each column number straight through the owning table's
 * ColumnDictionary. An index can therefore only be read after all of that table's columns exist.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

//======================================================================
// Class: Index
//======================================================================
namespace Galbemex.BusinessModel.Meta
{

    /// <summary>
    /// See the Data model help text for more information about the individual properties of this class
    /// </summary>
    [Serializable]
    public class Index
    {
        // ** Private variables.
        internal long m_tableNo;
        internal List<Column> m_indexColumns;
        internal List<long> m_indexColumnNos;

        // ** Constructors.

        /// <summary> The zero ctor. </summary>
        public Index()
        {
            m_indexColumns = new List<Column>();
            m_indexColumnNos = new List<long>();
        }

        /// <summary>
        /// The column count is followed by that many column numbers, kept in stream order. The
        /// ColumnDictionary indexer throws KeyNotFoundException for a number that is not a column
        /// of this table. m_indexColumnNos is left empty by this path.
        /// </summary>
        internal Index(Table table, ModelDecompression modelDecompression) : this()
        {
            Table = table;

            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            IndexNo = modelDecompression.GetModelNo();
            SqlName = modelDecompression.GetString();
            int n = modelDecompression.GetInt32();
            for (int i = 0; i < n; i++)
            {
                m_indexColumns.Add(table.ColumnDictionary[modelDecompression.GetModelNo()]);
            }
        }

        public Table Table { get; internal set; }

        /// <summary>RORWCOMPANYNO</summary>
        public string Identifier { get; internal set; }
        public string AltBigIdentifier { get; internal set; }

        public long IndexNo { get; internal set; }
        public string SqlName { get; internal set; }
        /// <summary>
        /// A read-only wrapper over the list, in the order the columns were read.
        /// </summary>
        public ReadOnlyCollection<Column> IndexColumns
        {
            get
            {
                return m_indexColumns.AsReadOnly();
            }
        }
    }
}
