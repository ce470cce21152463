/*
 * Reads one column's metadata from a ModelDecompression stream and links it to the columns it
 * refers to. The constructor consumes values in a fixed order, resolves the text tag and domain
 * through the table's Model at once, and keeps six related-column references as bare numbers. The
 * owning Table calls AfterAllColumnsInTheTableHaveBeenCreated once every column exists, which
 * turns those numbers into Column objects. Name is computed on each read: from the model's text
 * when a TextTag exists, otherwise from the stored string.
 */
using System;

//======================================================================
// Class: Column
//
//   Columns in tables. 
//======================================================================
namespace Galbemex.BusinessModel.Meta
{

    /// <summary>
    /// See the Data model help text for more information about the individual properties of this class
    /// </summary>
    [Serializable]
    public class Column
    {
        // ** Private variables.
        internal long m_tableNo;       
        internal long m_textNo;        
        internal long m_domainNo;
        internal string m_name = "";
		/// <summary>
		/// Raw column numbers read by the constructor and resolved by
		/// AfterAllColumnsInTheTableHaveBeenCreated; 0 resolves to null.
		/// </summary>
		internal long m_debitCreditColumnNo;
		internal long m_viewInCreditColumnNo;
		internal long m_currencyNoColumnNo;
		internal long m_exchangeRateColumnNo;
		internal long m_currencyValueColumnNo;
		internal long m_backupOfColumnNo;
     
        // ** Constructors.

        /// <summary> Parameterless ctor. </summary>
        public Column()
        {
            
        }

        /// <summary>
        /// Each read advances the stream, so the order of these calls must match the stream layout
        /// exactly; one read too many or too few shifts every later value of this table.
        /// Table.Model must already be set, because the first line dereferences it.
        /// </summary>
        internal Column(Table table, ModelDecompression modelDecompression)
        {
            Model model = table.Model;
            
            Table = table;
            Identifier = modelDecompression.GetString();
            AltBigIdentifier = modelDecompression.GetString();
            ColumnNo = modelDecompression.GetModelNo();
            // The lookup may return null, and Name then falls back to the stored string read just
            // below.
            TextTag = model.__TmpGetTextTagFromLineNoIfAny(modelDecompression.GetModelNo());
            IncludeValue = modelDecompression.GetInt32();
            Name = modelDecompression.GetString();
            SqlName = modelDecompression.GetString();

            long domainNo = modelDecompression.GetModelNo();
            // The indexer throws KeyNotFoundException for an unknown domain number, so the model's
            // domains must be loaded before any table is read.
            Domain = model.DomainDictionary[domainNo];

			// Der kommer nogle værdier, som ligger uden for enum range. Det gør at koden fejler 
			// med manglende datamodel setup resultat, da exception også fejler...
			int orgUnitClass = modelDecompression.GetInt32();
			// Only -1 is remapped, to 0; an enum cast does not check its range, so any other value
			// is kept as read.
			if (orgUnitClass == -1)
				orgUnitClass = 0;
			OrgUnitClass = (OrgUnitClass)orgUnitClass;


            // These casts are unchecked as well: a number outside the enum is stored without
            // error.
            ReadAccess = (Access)modelDecompression.GetInt32();
            WriteAccess = (Access)modelDecompression.GetInt32();
            Availability = (Availability)modelDecompression.GetInt32();
            Incremental = modelDecompression.GetBoolean();
            BreakValues = modelDecompression.GetBoolean();
            PrinterSetting = modelDecompression.GetBoolean();
            AccumulateOnMerge = modelDecompression.GetBoolean();
            Recalculation = (Recalculation)modelDecompression.GetInt32();
            Formatting = (Formatting)modelDecompression.GetInt32();
            ViewZero = (ViewZero)modelDecompression.GetInt32();
            DebitCreditType = (DebitCreditType)modelDecompression.GetInt32();
				// Only the numbers are kept here, because the referenced column may come later in
				// the stream and not exist yet.
				m_debitCreditColumnNo = modelDecompression.GetModelNo();
				m_viewInCreditColumnNo = modelDecompression.GetModelNo();
            CurrencyHandling = (CurrencyHandling)modelDecompression.GetInt32();
				m_currencyNoColumnNo  = modelDecompression.GetModelNo();
				m_exchangeRateColumnNo  = modelDecompression.GetModelNo();
				m_currencyValueColumnNo  = modelDecompression.GetModelNo();
				m_backupOfColumnNo  = modelDecompression.GetModelNo();
        }

        /// <summary>
        /// Each number goes through Table.GetColumnIfAny, so 0 or a number with no column in this
        /// table both give null; for example m_backupOfColumnNo = 0 leaves BackupOfColumn null.
        /// </summary>
        internal void AfterAllColumnsInTheTableHaveBeenCreated(Table table)
        {
            DebitCreditColumn = table.GetColumnIfAny(m_debitCreditColumnNo);
            ViewInCreditColumn = table.GetColumnIfAny(m_viewInCreditColumnNo);
            CurrencyNoColumn = table.GetColumnIfAny(m_currencyNoColumnNo);
            ExchangeRateColumn = table.GetColumnIfAny(m_exchangeRateColumnNo);
            CurrencyValueColumn = table.GetColumnIfAny(m_currencyValueColumnNo);
            BackupOfColumn = table.GetColumnIfAny(m_backupOfColumnNo);
        }

        public Table Table { get; internal set; }

        /// <summary>
        /// Reads through Table, so it throws NullReferenceException on an instance made with the
        /// parameterless constructor, whose Table is null.
        /// </summary>
        internal Model Model { get { return Table.Model; } }
        public string Identifier { get; internal set; }
        public string AltBigIdentifier { get; internal set; }
        public long ColumnNo { get; internal set; }
        public TextTag TextTag { get; internal set; }
        public int IncludeValue { get; internal set; }

        /// <summary>
        /// The textual name of the column. Often read from the txt-only.xml files.    
        /// <code>
        /// // i.e. the ACCOUNT.DATE table has the name "Date of creation or modification of the record."
        /// </code>
        /// </summary>
        public string Name 
        {
            get
            { 
                // With a TextTag, the stored m_name is ignored and the text is formatted with this
                // column's IncludeValue, so setting Name has no visible effect until TextTag is
                // null.
                if (TextTag != null) return Table.Model.GetFormattedText(TextTag.TextNo, IncludeValue, false);
                return m_name;
            }
            internal set
            {
                m_name = value;
            }
        }
        public string SqlName { get; internal set; }
        public Domain Domain { get; internal set; }
        public OrgUnitClass OrgUnitClass { get; internal set; }
        public Access ReadAccess { get; internal set; }
        public Access WriteAccess { get; internal set; }
        public Availability Availability { get; internal set; }
        public bool Incremental { get; internal set; }
        public bool BreakValues { get; internal set; }
        public bool PrinterSetting { get; internal set; }
        public bool AccumulateOnMerge { get; internal set; }
        public Recalculation Recalculation { get; internal set; }
        public Formatting Formatting { get; internal set; }
        public ViewZero ViewZero { get; internal set; }
        public DebitCreditType DebitCreditType { get; internal set; }
        public Column DebitCreditColumn { get; internal set; }
        public Column ViewInCreditColumn { get; internal set; }
        public CurrencyHandling CurrencyHandling { get; internal set; }
        public Column CurrencyNoColumn { get; internal set; }
        public Column ExchangeRateColumn { get; internal set; }
        public Column CurrencyValueColumn { get; internal set; }
        public Column BackupOfColumn { get; internal set; }
    }
}
