using System;

//======================================================================
// Class: Job, Processing and Report.
//      
//======================================================================
namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// See the Data model help text for more information about the individual properties of this class
    /// </summary>
    [Serializable]
    abstract public class Job : Command
    {
        // ** Private variables.
        internal long m_tableNo;

        internal Job()
        {                        
            // The parameterless path gets an empty root node; stream-built subclasses replace it
            // with one read from the stream.
            RootNode = new Node();
        }

        /// <summary>
        /// The base Command reads its fields from the stream first, then the table and Visible, so
        /// subclasses continue right after them.
        /// </summary>
        internal Job(Model model, Table table, ModelDecompression modelDecompression) : base (model, modelDecompression)
        {
            Table = table;
            Visible = modelDecompression.GetBoolean();
        }

        public Table Table { get; internal set; }
        public Node RootNode { get; internal set; }

        public bool Visible { get; internal set; }

        public ParameterControl RootParameterControl { get; internal set; }
        public ResultControl RootResultControl { get; internal set; }
        public RowResultControl RootRowResultControl { get; internal set; }
    }

    [Serializable]
    public class Processing : Job
    {
         internal Processing()
         {
         }

        internal Processing(Model model, Table table, ModelDecompression modelDecompression) : base(model, table, modelDecompression)
         {
            ProcessingNo = modelDecompression.GetModelNo();
            RowIndependent = modelDecompression.GetBoolean();
            // The node tree is read last, keyed by the processing number.
            RootNode = new Node(model, null, ProcessingNo, modelDecompression);
         }
         public long ProcessingNo { get; internal set; }
         public bool RowIndependent { get; internal set; }
    }

    [Serializable]
    public class Report : Job
    {
        // ** Private variables.
        internal long m_subTableNo;
        readonly private long m_subTableNo_Temp;
        internal long m_relationNo;
        readonly private long m_relationNo_Temp;
        FormType m_formType;
        internal long m_formTypeNo;
        FormType m_alternativeFormType;
        internal long m_alternativeFormTypeNo;

        internal Report()
        {
        }

        internal Report(Model model, Table table, ModelDecompression modelDecompression) : base(model, table, modelDecompression)
        {
            ReportNo = modelDecompression.GetModelNo();
            // Sub table and relation may name tables not loaded yet, so they are resolved in
            // Pass2.
            m_subTableNo_Temp = modelDecompression.GetModelNo();
            m_relationNo_Temp = modelDecompression.GetModelNo();
            OrgUnits = modelDecompression.GetBoolean();
            m_formTypeNo = modelDecompression.GetModelNo();
            m_alternativeFormTypeNo = modelDecompression.GetModelNo();
            RootNode = new Node(model, null, ReportNo, modelDecompression);
        }

        /// <summary>
        /// Runs after all tables load; zero or unknown sub table gives null for both sub table and
        /// relation.
        /// </summary>
        internal void Pass2(Model model)
        {
            SubTable = model.GetTableIfAny(m_subTableNo_Temp);
            Relation = SubTable != null ? SubTable.GetFromRelationIfAny(m_relationNo_Temp) : null;
            // The main form type is always required and throws if unknown; the alternative is
            // looked up only when non-zero.
            FormType = model.FormTypeDictionary[m_formTypeNo];
            if (m_alternativeFormTypeNo != 0)
                AlternativeFormType = model.FormTypeDictionary[m_alternativeFormTypeNo];
        }         


        public long ReportNo { get; internal set; }
        /// <summary>
        /// TableNo from which this report report/job can be run.  
        /// </summary>
        public Table SubTable { get; internal set; }
        public Relation Relation { get; internal set; }
        public bool OrgUnits { get; internal set; }

        /// <summary>
        /// Reference to a form type, the print layout for the report.
        /// 
        /// For example the form
        /// <code>
        /// CUSTOMER letters, like a newsletter and/or letter to customers.  
        /// </code>
        /// </summary>
        public FormType FormType { get { return m_formType; } 
            // Setting a form type also marks it as used on reports; the mark is never cleared when
            // replaced.
            internal set { m_formType = value; if (m_formType != null) m_formType.UsedOnReports = true; } }

        /// <summary>
        /// Reference to a form type, the print layout for the report.
        /// 
        /// For example the form
        /// <code>
        /// CUSTOMERSTATEMENT with the names CUSTOMER_STATEMENT/CUSTOMER_INVOICE
        /// </code>
        /// </summary>
        public FormType AlternativeFormType { get { return m_alternativeFormType; } 
            internal set { m_alternativeFormType = value; if (m_alternativeFormType != null) m_alternativeFormType.UsedOnReports = true; } }
    }
}
