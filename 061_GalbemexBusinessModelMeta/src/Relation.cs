/*
 * Describes a relation from columns of one table to columns of another, loaded in two phases. The
 * constructor reads it from the stream and resolves the from-columns and the optional switch
 * column against the owning table at once. The target table and its columns are kept as numbers
 * until Pass2 runs, after the model holds every table. FromColumns and ToColumns are parallel
 * lists in stream order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

//======================================================================
// Class: Relation
//======================================================================
namespace Galbemex.BusinessModel.Meta
{

    /// <summary>
    /// See the Data model help text for more information about the individual properties of this class
    /// </summary>
    [Serializable]
    public class Relation
    {
        // ** Private variables.

        internal long m_fromTableNo;
        internal List<Column> m_fromColumns;
        internal List<long> m_fromColumnNos;
        internal long m_switchOfColumnNo;
        internal long m_toTableNo;
        /// <summary>
        /// Set only in the constructor and read in Pass2; the target table may not have been read
        /// yet when this relation is read.
        /// </summary>
        readonly private long m_toTableNo_Temp;
        internal List<Column> m_toColumns;
        internal List<long> m_toColumnNos;

        // ** Constructors.
        public Relation()
        {
            m_fromColumns = new List<Column>();            
            m_toColumns = new List<Column>();
            m_toColumnNos = new List<long>();
            m_fromColumnNos = new List<long>();
        }

        /// <summary>
        /// Values are consumed in stream order: identifiers, number, from-columns, switch column
        /// and value, target table, target column numbers, then flags. The owning table's columns
        /// must already be loaded.
        /// </summary>
        internal Relation(Table fromTable, ModelDecompression modelDecompression) : this()
        {
            FromTable = fromTable;

            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();

            RelationNo = modelDecompression.GetModelNo();
            int n = modelDecompression.GetInt32();
            for (int i = 0; i < n; i++)
            {
                long columnNo = modelDecompression.GetModelNo();
                // An unknown number is written to the console, and the indexer on the next line
                // then throws KeyNotFoundException, which ends the load.
                if (!fromTable.ColumnDictionary.ContainsKey(columnNo)) 
                {
                    Console.WriteLine("Unknown column no: {0}", columnNo);
                }
                m_fromColumns.Add(fromTable.ColumnDictionary[columnNo]);
            }

            // GetColumnIfAny gives null both for 0 and for a number with no column in the
            // from-table.
            SwitchOfColumn = fromTable.GetColumnIfAny(modelDecompression.GetModelNo());
            SwitchValue = modelDecompression.GetInt32();
            // Only the target table number and its column numbers are stored here; they are
            // resolved in Pass2.
            m_toTableNo_Temp = modelDecompression.GetModelNo();
            n = modelDecompression.GetInt32();
            for (int i = 0; i < n; i++)
                m_toColumnNos.Add(modelDecompression.GetModelNo());

            NoLookup = modelDecompression.GetBoolean();
            Necessity = (Necessity)modelDecompression.GetInt32();
            DeleteRule = (DeleteRule)modelDecompression.GetInt32();
        }

        /// <summary>
        /// Requires every table to be in model.TableDictionary; an unknown table or column number
        /// throws KeyNotFoundException. ToColumns is appended to without being cleared, so a second
        /// call adds the columns again.
        /// </summary>
        internal void Pass2(Model model)
        {
            ToTable = model.TableDictionary[m_toTableNo_Temp];
            
            foreach (long primaryKeyColumnNo in m_toColumnNos)
            {
                m_toColumns.Add(
                    ToTable.ColumnDictionary[primaryKeyColumnNo]);
            }
        }

        public string Identifier { get; internal set; }
        public string AltBigIdentifier { get; internal set; }
        public long RelationNo { get; internal set; }
        public Table FromTable { get; internal set; }
        /// <summary>
        /// The column(s) that go into this relationship. 
        /// </summary>
        public ReadOnlyCollection<Column> FromColumns
        {
            get
            {
                return m_fromColumns.AsReadOnly();
            }
        }        
        public Column SwitchOfColumn { get; internal set; }
        public int SwitchValue { get; internal set; }
        public Table ToTable { get; internal set; }
        public ReadOnlyCollection<Column> ToColumns
        {
            get
            {
                return m_toColumns.AsReadOnly();
            }
        }
        public bool NoLookup { get; internal set; }
        public Necessity Necessity { get; internal set; }
        public DeleteRule DeleteRule { get; internal set; }
    }
}
