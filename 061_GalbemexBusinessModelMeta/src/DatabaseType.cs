/*
 * Holds one database type number and the tables read under it from a ModelDecompression stream.
 * The tables are kept twice, in a list in stream order and in a dictionary keyed by table number,
 * and the loading constructor adds to both together so they stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

//======================================================================
// Class: DatabaseType
//
//   Database type. 
//======================================================================
namespace Galbemex.BusinessModel.Meta
{    
    /// <summary>
    /// See the Data model help text for more information 
    /// </summary>
    [Serializable]
    public class DatabaseType
	{
        // ** Private variables.
        private DatabaseTypeNo m_databaseTypeNo;
        internal List<Table> m_tables;

        // ** Constructors.
        public DatabaseType()
        {            
            m_tables = new List<Table>();
            TableDictionary = new Dictionary<long, Table>();
        }

        /// <summary>
        /// Reads the type number, then a count, then that many tables. Dictionary.Add throws
        /// ArgumentException if two tables share a TableNo, which aborts the load.
        /// </summary>
        internal DatabaseType(Model model, ModelDecompression modelDecompression) : this ()
        {
            m_databaseTypeNo = (DatabaseTypeNo)modelDecompression.GetModelNo();

            int n = modelDecompression.GetInt32();
            for (int i = 0; i < n; i++)
            {
                Table table = new Table(model, this, modelDecompression);
                m_tables.Add(table);
                TableDictionary.Add(table.TableNo, table);
            }
        }

        public DatabaseTypeNo DatabaseTypeNo
        {
            get
            {
                return m_databaseTypeNo;
            }
            internal set
            {
                m_databaseTypeNo = value;
            }
        }

        public ReadOnlyCollection<Table> Tables
        {
            get
            {
                // Returns a read-only wrapper over the list, not a copy, so it shows tables added
                // later.
                return m_tables.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictinary of table no to table instance. 
        /// </summary>
        public Dictionary<long, Table> TableDictionary { get; internal set; }
    }
}
