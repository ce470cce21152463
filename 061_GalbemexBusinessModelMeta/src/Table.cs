/*
 * Reads one table's metadata from a ModelDecompression stream: scalar settings, columns, key and
 * role columns, outgoing relations, incoming relation keys, indexes, processings and reports.
 * References inside the table are resolved during the constructor, each right after the list it
 * needs has been read. References into other tables are kept as numbers and resolved by Pass2,
 * which needs the model to hold every table already. Each child collection is kept as a list in
 * stream order plus a dictionary keyed by the child's number. GetColumnIfAny and its siblings map
 * the number 0 to null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

//======================================================================
// Class: Table
//======================================================================
namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// See the Data model help text for more information 
    /// </summary>
    [Serializable]
    public class Table
    {
        /// <summary>
        /// Used by Name only when TextTag is null.
        /// </summary>
        internal string m_name = string.Empty;

        /// <summary>
        /// Number lists read by SetColumnReferences; the loading constructor fills the Column lists
        /// directly and leaves these empty.
        /// </summary>
        internal List<long> m_primaryKeyColumnNos = new List<long>();             
        internal List<long> m_standardVisibleColumnNos = new List<long>();        

        // ** Private variables.
        internal DatabaseTypeNo m_databaseTypeNo;
        internal long m_textNo;
        internal long m_folderNo;
        internal List<Column> m_columns;
        internal List<Column> m_primaryKeyColumns;
        internal List<Column> m_standardVisibleColumns;
        /// <summary>
        /// Role-column numbers resolved by SetColumnReferences through GetColumnIfAny, where 0
        /// means no column.
        /// </summary>
        internal long m_nameColumnNo;            
        internal long m_createdDateColumnNo;
        internal long m_createdTimeColumnNo;
        internal long m_createdByUserColumnNo;           
        internal long m_changedDateColumnNo;
        internal long m_changedTimeColumnNo;
        internal long m_changedByUserColumnNo;
        internal long m_editStatusColumnNo;
        internal long m_processNoColumnNo;
        internal long m_checkSumColumnNo;
        internal long m_lineNoColumnNo;
        internal long m_sortSeqNoColumnNo;
        internal long m_fontFamilyColumnNo;
        internal long m_fontSizeColumnNo;
        internal long m_fontStyleColumnNo;
        internal long m_lineFlagsColumnNo;

        internal List<Relation> m_fromRelations;
        internal List<Relation> m_toRelations;       
        /// <summary>
        /// Incoming relations are stored as table/relation number pairs, because the table that
        /// owns each relation may be read after this one.
        /// </summary>
        readonly private List<RelationKey> m_toRelationNumbers_Temp;
        /// <summary>
        /// Suggested join target, kept as numbers and resolved in Pass2 once the other table
        /// exists.
        /// </summary>
        readonly private long m_suggestedJoinTableNo_Temp;
        readonly private long m_suggestedJoinRelationNo_Temp;
        internal long m_suggestedJoinRelationNo;
        internal long m_lockRelationNo;
        internal List<Index> m_indexes;
        internal long m_clusteredIndexNo;
        internal List<Processing> m_processings;
        internal List<Report> m_reports;

        // ** Constructors.
        
        /// <summary> Let us define a zero ctor </summary>
        public Table()
        {
            // Every collection is created here, so both constructors start with empty collections
            // rather than null ones.
            m_columns = new List<Column>();
            ColumnDictionary = new Dictionary<long, Column>();
            m_primaryKeyColumns = new List<Column>();            
            m_standardVisibleColumns = new List<Column>();
            m_fromRelations = new List<Relation>();
            FromRelationDictionary = new Dictionary<long, Relation>();
            m_toRelationNumbers_Temp = new List<RelationKey>();
            m_toRelations = new List<Relation>();
            ToRelationDictionary = new Dictionary<long, Relation>();
            m_indexes = new List<Index>();
            IndexDictionary = new Dictionary<long, Index>();
            m_processings = new List<Processing>();
            ProcessingDictionary = new Dictionary<long, Processing>();
            m_reports = new List<Report>();
            ReportDictionary = new Dictionary<long, Report>();
        }

        /// <summary>
        /// Model and DatabaseType are set first because each Column constructor reads table.Model.
        /// After that, the stream must be consumed in exactly this order, since every read advances
        /// it.
        /// </summary>
        internal Table(Model model, DatabaseType databaseType, ModelDecompression modelDecompression) : this()
        {
            Model = model;
            DatabaseType = databaseType;

            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            TableNo = modelDecompression.GetModelNo();
            // May be null; Name then returns the string read on the next line.
            TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
            Name = modelDecompression.GetString();
            SqlName = modelDecompression.GetString();
            View = modelDecompression.GetBoolean();
            PrimaryKeyClustered = modelDecompression.GetBoolean();
			
			// Der kommer nogle værdier, som ligger uden for enum range. Det gør at koden fejler 
			// med manglende datamodel setup resultat, da exception også fejler...
			int orgUnitClass = modelDecompression.GetInt32();
			// Only -1 is mapped to 0; other out-of-range values pass through the unchecked enum
			// cast.
			if (orgUnitClass == -1)
				orgUnitClass = 0;
            OrgUnitClass = (OrgUnitClass)orgUnitClass;    

            ReadAccess = (Access)modelDecompression.GetInt32();
            InsertAccess = (Access)modelDecompression.GetInt32();
            UpdateAccess = (Access)modelDecompression.GetInt32();
            DeleteAccess = (Access)modelDecompression.GetInt32();
            Availability = (Availability)modelDecompression.GetInt32();
            // GetFolderIfAny may return null, so Folder is optional.
            Folder = model.GetFolderIfAny(modelDecompression.GetModelNo());
            FormView = modelDecompression.GetBoolean();
            

            // columns

            int n, i;

            n = modelDecompression.GetInt32();
            // Dictionary.Add throws ArgumentException if two columns share a ColumnNo.
            for (int i1 = 0; i1 < n; i1++)
            {
                Column column = new Column(this, modelDecompression);
                m_columns.Add(column);
                ColumnDictionary.Add(column.ColumnNo, column);
            }

            // this is for referential integrity check, which cannot be done in the Column ctor
            foreach (Column column in Columns)
            {
                // Has to run after the loop above, because a column may refer to a column that
                // comes later in the stream.
                column.AfterAllColumnsInTheTableHaveBeenCreated(this);
            }

            n = modelDecompression.GetInt32();
            for (int i1 = 0; i1 < n; i1++)
            {
                // Primary key and standard visible numbers go through the indexer, so an unknown
                // number throws KeyNotFoundException instead of giving null.
                m_primaryKeyColumns.Add(ColumnDictionary[modelDecompression.GetModelNo()]);
            }

            n = modelDecompression.GetInt32();
            for (int i1 = 0; i1 < n; i1++)
            {
                m_standardVisibleColumns.Add(ColumnDictionary[modelDecompression.GetModelNo()]);
            }

            // GetColumnIfAny gives null both for 0 and for an unknown number, so a missing role
            // column is silently null.
            NameColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            CreatedDateColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            CreatedTimeColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            CreatedByUserColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            ChangedDateColumn =GetColumnIfAny(modelDecompression.GetModelNo());
            ChangedTimeColumn =GetColumnIfAny(modelDecompression.GetModelNo());
            ChangedByUserColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            EditStatusColumn =GetColumnIfAny(modelDecompression.GetModelNo());
            ProcessNoColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            CheckSumColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            LineNoColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            SortSeqNoColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            FontFamilyColumn =GetColumnIfAny(modelDecompression.GetModelNo());
            FontSizeColumn  = GetColumnIfAny(modelDecompression.GetModelNo());
            FontStyleColumn =GetColumnIfAny(modelDecompression.GetModelNo());
            LineFlagsColumn  = GetColumnIfAny(modelDecompression.GetModelNo());


            // relations

            n = modelDecompression.GetInt32();
            // Each Relation resolves its from-columns against ColumnDictionary, so relations can
            // only be read after the columns.
            for (i = 0; i < n; i++)
            {
                Relation relation = new Relation(this, modelDecompression);                
                m_fromRelations.Add(relation);
                FromRelationDictionary.Add(relation.RelationNo, relation);
            }

            n = modelDecompression.GetInt32();
            for (i = 0; i < n; i++)
            {
                // C# evaluates arguments left to right, so the first number read is the table
                // number and the second is the relation number.
                m_toRelationNumbers_Temp.Add(new RelationKey(modelDecompression.GetModelNo(), modelDecompression.GetModelNo()));                            
            }

            // Reassigned from the list rather than read from the stream.
            n = m_toRelationNumbers_Temp.Count;


            // Kept as numbers, because the join table may not be loaded yet; Pass2 resolves them.
            m_suggestedJoinTableNo_Temp = modelDecompression.GetModelNo();
            m_suggestedJoinRelationNo_Temp = modelDecompression.GetModelNo();
            // Resolved now because this table's outgoing relations were just read; a nonzero
            // unknown number throws KeyNotFoundException.
            LockRelation =GetFromRelationIfAny(modelDecompression.GetModelNo());

            n = modelDecompression.GetInt32();
            for (i = 0; i < n; i++)
            {
                // Index resolves its column numbers through ColumnDictionary, which is complete at
                // this point.
                Index index = new Index(this, modelDecompression);        
                m_indexes.Add(index);
                IndexDictionary.Add(index.IndexNo, index);
            }

            // Read after the indexes so GetIndexIfAny can find it; 0 gives null.
            ClusteredIndex = GetIndexIfAny(modelDecompression.GetModelNo());


            n = modelDecompression.GetInt32();
            for (int i1 = 0; i1 < n; i1++)
            {
                // ProcessingDictionary.Add throws if two processings share a ProcessingNo.
                Processing processing = new Processing(model, this, modelDecompression);
                m_processings.Add(processing);
                ProcessingDictionary.Add(processing.ProcessingNo, processing);
            }

            n = modelDecompression.GetInt32();
            for (int i1 = 0; i1 < n; i1++)
            {
                // Report resolves its sub table, relation and form types later, in Report.Pass2,
                // called from this table's Pass2.
                Report report = new Report(model, this, modelDecompression);
                m_reports.Add(report);
                ReportDictionary.Add(report.ReportNo, report);
            }
        }

        /// <summary>
        /// The 'primary key' column numbers are only temporary stores used while a table is parsed from the binary file.
        /// Now that we have a Columns array, we can access the column instances by the column number stored in m_primaryKeyColumnNos
        /// and store the actual columns in the m_primaryKeyColumns list
        /// 
        /// Same things goes for other columns.
        /// </summary>
        internal void SetColumnReferences()
        {                       
            // Appends without clearing, and GetColumnIfAny puts a null into the list for a 0 or
            // unknown number instead of skipping it.
            foreach (long primaryKeyColumnNo in m_primaryKeyColumnNos)
            {
                m_primaryKeyColumns.Add(GetColumnIfAny(primaryKeyColumnNo));
            }             
            
            foreach (long columnNumber in m_standardVisibleColumnNos)
            {
                m_standardVisibleColumns.Add(GetColumnIfAny(columnNumber));
            }

            // Each assignment overwrites the value the constructor set, so a stored number of 0
            // sets the property back to null.
            NameColumn =                  GetColumnIfAny(m_nameColumnNo);
            CreatedDateColumn =           GetColumnIfAny(m_createdDateColumnNo);
            CreatedTimeColumn =           GetColumnIfAny(m_createdTimeColumnNo);
            CreatedByUserColumn =         GetColumnIfAny(m_createdByUserColumnNo);
            ChangedDateColumn =           GetColumnIfAny(m_changedDateColumnNo);
            ChangedTimeColumn =           GetColumnIfAny(m_changedTimeColumnNo);
            ChangedByUserColumn =         GetColumnIfAny(m_changedByUserColumnNo);
            EditStatusColumn =            GetColumnIfAny(m_editStatusColumnNo);
            ProcessNoColumn =             GetColumnIfAny(m_processNoColumnNo);
            CheckSumColumn =              GetColumnIfAny(m_checkSumColumnNo);
            LineNoColumn =                GetColumnIfAny(m_lineNoColumnNo);
            SortSeqNoColumn =             GetColumnIfAny(m_sortSeqNoColumnNo);
            FontFamilyColumn =            GetColumnIfAny(m_fontFamilyColumnNo);
            FontSizeColumn =              GetColumnIfAny(m_fontSizeColumnNo);
            FontStyleColumn =             GetColumnIfAny(m_fontStyleColumnNo);
            LineFlagsColumn =             GetColumnIfAny(m_lineFlagsColumnNo);
        }

        /// <summary>
        /// Called once all tables are in model.TableDictionary. It resolves outgoing relation
        /// targets, then incoming relations, then the suggested join, then each report. Incoming
        /// relations are looked up in the other table's FromRelationDictionary, which that table's
        /// constructor filled, so the order in which tables run Pass2 does not matter.
        /// </summary>
        internal void Pass2(Model model)
        {                 

            foreach(Relation fromRelation in FromRelations)
            {
                fromRelation.Pass2(model);
            }

            foreach(RelationKey toRelationNo_Temp  in m_toRelationNumbers_Temp)
            {
                // For example, the key (286, 5) gives relation 5 from table 286's
                // FromRelationDictionary; an unknown table or relation number throws
                // KeyNotFoundException.
                Relation toRelation = model.TableDictionary[toRelationNo_Temp.m_tableNo].FromRelationDictionary[toRelationNo_Temp.m_relationNo];
                m_toRelations.Add(toRelation);
                // Keyed by relation number alone, so two incoming relations with the same number
                // from different tables make Add throw ArgumentException.
                ToRelationDictionary.Add(toRelation.RelationNo, toRelation);
            }

            // GetTableIfAny may return null, and SuggestedJoinRelation is then null without
            // looking up the relation number.
            Table table = model.GetTableIfAny(m_suggestedJoinTableNo_Temp);
            SuggestedJoinRelation = table != null ? table.GetFromRelationIfAny(m_suggestedJoinRelationNo_Temp) : null;

            foreach (Report report in Reports)
            {
                report.Pass2(model);
            }
        }


        #region Utility methods. 

        /// <summary>
        /// Returns null for 0 without a lookup and for any number not in ColumnDictionary; for
        /// example GetColumnIfAny(7) with no column 7 gives null.
        /// </summary>
        internal Column GetColumnIfAny(long columnNo)
        {
            if (columnNo == 0) return null;            
            Column column = null;
            ColumnDictionary.TryGetValue(columnNo, out column);            
            return column;                
        }

        /// <summary>
        /// Unlike GetColumnIfAny, only 0 gives null; a nonzero number not in FromRelationDictionary
        /// throws KeyNotFoundException.
        /// </summary>
        internal Relation GetFromRelationIfAny(long relationNo)
        {
            if (relationNo == 0) return null;
            return FromRelationDictionary[relationNo];
        }

        /// <summary>
        /// Same rule as GetFromRelationIfAny: 0 gives null, and an unknown nonzero number throws.
        /// </summary>
        internal Index GetIndexIfAny(long indexNo)
        {
            if (indexNo == 0) return null;
            return IndexDictionary[indexNo];
        }

        #endregion Utility methods.


        /// <summary>
        /// Set by the loading constructor and used by Name and by Column.Model; it is null after
        /// the parameterless constructor.
        /// </summary>
        internal Model Model { get; set; }
        public DatabaseType DatabaseType { get; internal set; }
        public string Identifier { get; internal set; }
        public string AltBigIdentifier { get; internal set; }

        /// <summary>
        /// As an example, the DEBTOR table has TableNo 286
        /// </summary>
        public long TableNo { get; internal set; }       

        public TextTag TextTag { get; internal set; }

        /// <summary>
        /// The textual name of the table. Often read from the txt-only.xml files.    
        /// i.e. the ACCOUNT table has the name "Accounts"
        /// </summary>
        public string Name 
        {
            get
            {
                // With a TextTag, the text is formatted with an include value of 0 and m_name is
                // ignored.
                if (TextTag != null) return Model.GetFormattedText(TextTag.TextNo, 0, false);
                else return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }

        public string SqlName { get; internal set; }
        public bool View { get; internal set; }
        public bool PrimaryKeyClustered { get; internal set; }
        public OrgUnitClass OrgUnitClass { get; internal set; }
        public Access ReadAccess { get; internal set; }
        public Access InsertAccess { get; internal set; }
        public Access UpdateAccess { get; internal set; }
        public Access DeleteAccess { get; internal set; }
        /// <summary>
        /// ARC only. 
        /// </summary>
        public Availability Availability { get; internal set; }
        public Folder Folder { get; internal set; }
        /// <summary>
        /// For REG only
        /// </summary>
        public bool FormView { get; internal set; }
        /// <summary>
        /// Read-only wrapper over the column list in stream order; the constructor iterates it to
        /// link the columns.
        /// </summary>
        public ReadOnlyCollection<Column> Columns
        {
            get
            {
                return m_columns.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of columns, where key is column no
        /// </summary>
        public Dictionary<long, Column> ColumnDictionary { get; internal set; }

        /// <summary>
        /// In stream order; each entry came from the ColumnDictionary indexer during loading.
        /// </summary>
        public ReadOnlyCollection<Column> PrimaryKeyColumns
        {
            get
            {
                return m_primaryKeyColumns.AsReadOnly();
            }
        }
        public ReadOnlyCollection<Column> StandardVisibleColumns
        {
            get
            {
                return m_standardVisibleColumns.AsReadOnly();
            }
        }
        public Column NameColumn { get; internal set; }
        public Column CreatedDateColumn { get; internal set; }
        public Column CreatedTimeColumn { get; internal set; }
        public Column CreatedByUserColumn { get; internal set; }
        public Column ChangedDateColumn { get; internal set; }
        public Column ChangedTimeColumn { get; internal set; }
        public Column ChangedByUserColumn { get; internal set; }
        public Column EditStatusColumn { get; internal set; }
        public Column ProcessNoColumn { get; internal set; }
        public Column CheckSumColumn { get; internal set; }
        public Column LineNoColumn { get; internal set; }
        public Column SortSeqNoColumn { get; internal set; }
        public Column FontFamilyColumn { get; internal set; }
        public Column FontSizeColumn { get; internal set; }
        public Column FontStyleColumn { get; internal set; }
        public Column LineFlagsColumn { get; internal set; }
        /// <summary>
        /// Pass2 iterates this list to resolve each relation's target table and columns.
        /// </summary>
        public ReadOnlyCollection<Relation> FromRelations
        {
            get
            {
                return m_fromRelations.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of relations, where key is relation no
        /// </summary>
        public Dictionary<long, Relation> FromRelationDictionary { get; internal set; }
        /// <summary>
        /// Empty until Pass2 has run.
        /// </summary>
        public ReadOnlyCollection<Relation> ToRelations
        {
            get
            {
                return m_toRelations.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of relations, where key is relation no
        /// </summary>
        public Dictionary<long, Relation> ToRelationDictionary { get; internal set; }
        /// <summary>
        /// Null until Pass2 has run, and after it when no join table or relation is found.
        /// </summary>
        public Relation SuggestedJoinRelation { get; internal set; }
        public Relation LockRelation { get; internal set; }
        public ReadOnlyCollection<Index> Indexes
        {
            get
            {
                return m_indexes.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of index, where key is index no
        /// </summary>
        public Dictionary<long, Index> IndexDictionary { get; internal set; }
        public Index ClusteredIndex { get; internal set; }
        public ReadOnlyCollection<Processing> Processings
        {
            get
            {
                return m_processings.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of processing, where key is processing no
        /// </summary>
        public Dictionary<long, Processing> ProcessingDictionary { get; internal set; }
        public ReadOnlyCollection<Report> Reports
        {
            get
            {
                return m_reports.AsReadOnly();
            }
        }

        /// <summary>
        /// For quicker access, dictionary of processing, where key is report no
        /// </summary>
        public Dictionary<long, Report> ReportDictionary { get; internal set; }

        /// <summary>
        /// Identifies a relation across tables, because relation numbers are only looked up within
        /// the owning table's FromRelationDictionary.
        /// </summary>
        [Serializable]
        struct RelationKey
        {
            internal long m_tableNo;
            internal long m_relationNo;

            internal RelationKey(long tableNo, long relationNo)
            {
                m_tableNo = tableNo;
                m_relationNo = relationNo;
            }
        }
    }
}
