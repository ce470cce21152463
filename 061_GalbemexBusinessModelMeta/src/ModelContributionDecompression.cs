/*
 * Reads one model contribution, either from a binary byte array or from an XML stream, and merges
 * its objects into an existing Model. LoadContribution reads the collections in a fixed sequence
 * into per-type dictionaries keyed by each object's own number. The sequence runs through text
 * tags, commands, domains and members, folders, tables, columns, relations, indexes, the
 * processing and report trees, macro functions and form types. While reading, it records duplicate
 * numbers and missing or over-long values in a shared error list. Only when reading ended with no
 * errors are the objects tied into the model: BuildHierarchy attaches each object to its owner,
 * BuildCrossReferences turns the remaining stored numbers into object links, and ValidateModel
 * compares fixed pairs of tables column by column. Problems found in those later steps go into the
 * same error list, which callers read through Errors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Members used here but not declared here, such as m_errors, m_model, m_readAsXml and
    /// m_xmlTextReaderSub, come from ModelDecompression; one instance loads a single contribution
    /// per LoadContribution call.
    /// </summary>
    internal class ModelContributionDecompression : ModelDecompression
    {
        /// <summary>
        /// Longest SqlName accepted for tables, columns and indexes; an object whose name is longer
        /// still stays in its dictionary but gets an IllegalModelValue error.
        /// </summary>
        private const int MAX_SQL_NAME_LENGTH = 30;
        /// <summary>
        /// XML source for the stream constructor; LoadContribution closes it once all collections
        /// are read, so the caller cannot reuse it afterwards.
        /// </summary>
        private System.IO.Stream m_xmlStream;
        /// <summary>
        /// Reader over m_xmlStream; InitXmlReader replaces it whenever a collection search has to
        /// start again from the beginning of the stream.
        /// </summary>
        private XmlTextReader m_xmlTextReader;
        /// <summary>
        /// Holds the single contribution read per call, keyed by the combined vendor and
        /// contribution number; BuildHierarchy copies it into the model under the same key.
        /// </summary>
        private Dictionary<long, Contribution> m_addedContributionDictionary;
        /// <summary>
        /// Each m_added dictionary collects the objects of one collection read in this call, keyed
        /// by the object's own number; the key check rejects duplicates within the contribution,
        /// and the build passes iterate the values to merge them into the model and resolve their
        /// references.
        /// </summary>
        private Dictionary<long, TextTag> m_addedTextTagDictionary;
        private Dictionary<long, GeneralCommand> m_addedGeneralCommandDictionary;
        private Dictionary<long, Domain> m_addedDomainDictionary;
        /// <summary>
        /// A list rather than a dictionary because member numbers (ValueNo) only have to be unique
        /// within their domain; that check is made in BuildHierarchy against the owning domain's
        /// DomainMemberDictionary.
        /// </summary>
        private List<DomainMember> m_addedDomainMembers;
        private Dictionary<long, Folder> m_addedFolderDictionary;
        private Dictionary<long, Table> m_addedTableDictionary;
        private Dictionary<long, Column> m_addedColumnDictionary;
        private Dictionary<long, Relation> m_addedRelationDictionary;
        private Dictionary<long, Index> m_addedIndexDictionary;
        private Dictionary<long, Processing> m_addedProcessingDictionary;
        /// <summary>
        /// Processing nodes, parameters, results and row results are kept apart from their report
        /// counterparts, so a number can appear once on each side; processing parent lookups search
        /// only these dictionaries.
        /// </summary>
        private Dictionary<long, Node> m_addedProcessingNodeDictionary;
        private Dictionary<long, Parameter> m_addedProcessingParameterDictionary;
        private Dictionary<long, Result> m_addedProcessingResultDictionary;
        private Dictionary<long, Result> m_addedProcessingRowResultDictionary;
        private Dictionary<long, Report> m_addedReportDictionary;
        /// <summary>
        /// Report-side counterparts of the processing dictionaries above, searched by
        /// GetReportParentNode_OrAddErrorIfInvalidReference.
        /// </summary>
        private Dictionary<long, Node> m_addedReportNodeDictionary;
        private Dictionary<long, Parameter> m_addedReportParameterDictionary;
        private Dictionary<long, Result> m_addedReportResultDictionary;
        private Dictionary<long, Result> m_addedReportRowResultDictionary;
        private Dictionary<long, MacroFunction> m_addedMacroFunctionDictionary;
        private Dictionary<long, FormType> m_addedFormTypeDictionary;

        /// <summary>
        /// Pairs of table numbers that ValidateModel checks for matching column layouts; both
        /// tables of a pair must be in m_model.TableDictionary by then, because IsTableRowSizeEqual
        /// reads them with the dictionary indexer, which throws KeyNotFoundException for a missing
        /// key.
        /// </summary>
        private List<TwinTableInfo> TwinTablesList = new List<TwinTableInfo>()
        {
            new TwinTableInfo() { FirstTable = 54, SecondTable = 52},
            new TwinTableInfo() { FirstTable = 61, SecondTable = 59},
            new TwinTableInfo() { FirstTable = 122, SecondTable = 342}
        };
        /// <summary>
        /// One twin pair; FirstTable is the number the TwinTableError is filed under, and both
        /// numbers appear in its message.
        /// </summary>
        internal class TwinTableInfo
        {
            internal long FirstTable { get; set; }
            internal long SecondTable { get; set; }
        };

        //-------------------------------------------------------------
        //
        //    The constructors that begin decompression:
        //
        //-------------------------------------------------------------

        internal ModelContributionDecompression(byte[] bytes, Model model)
            : base(false, bytes, model)
        {
        }
        /// <summary>
        /// XML path: sets m_readAsXml so that LoadContribution, GetContribution and StartCollection
        /// take their XML branches, then places the reader on the first ModelContribution element;
        /// the stream must support Seek because InitXmlReader rewinds it to position 0.
        /// </summary>
        internal ModelContributionDecompression(Model model, System.IO.Stream xmlStream)
            : base(false, null, model)
        {
            m_xmlStream = xmlStream;
            m_readAsXml = true;
            InitXmlReader();
        }

        //-------------------------------------------------------------
        //
        //    Method that executes decompression and builds hierarchy
        //
        //-------------------------------------------------------------
        internal List<LoadContributionError> Errors { get { return m_errors; } }

        /// <summary>
        /// Runs the read phase and then, if it succeeded, the build phase. The read phase does not
        /// stop on a duplicate or missing value: it records the error and continues, so one call
        /// reports as many reading problems as possible before the build is skipped.
        /// </summary>
        internal void LoadContribution()
        {
            // A fresh list on each call, so Errors reflects only the latest load; every check
            // below and in the build steps appends to it.
            m_errors = new List<LoadContributionError>();
            // The binary format starts with an Int32 that is read and discarded so the reader
            // moves on to the contribution record; the XML format has no such value.
            if (!m_readAsXml)
                GetInt32(); // Total Count: not used anymore

            m_addedContributionDictionary = new Dictionary<long, Contribution>();
            {
                // The key from GetVendorNoAndContributionNo combines vendor and contribution
                // number, and BuildHierarchy uses the same key for m_model.ContributionDictionary.
                Contribution contribution = GetContribution();
                long keyNo = contribution.GetVendorNoAndContributionNo();
                if (m_addedContributionDictionary.ContainsKey(keyNo))
                    m_errors.Add(new DuplicateContributionNumber(contribution.VendorNo, contribution.ContributionNo));
                else
                    m_addedContributionDictionary.Add(keyNo, contribution);

                // In binary mode NodeCounter is the stored element count; in XML mode
                // StartCollection returns either 0 for an absent collection or int.MaxValue, so
                // the loop then ends only through the null check.
                int NodeCounter;
                m_addedTextTagDictionary = new Dictionary<long, TextTag>();
                NodeCounter = StartCollection(ModelObjectType.TextTag);
                for (int i = 0; i < NodeCounter; i++)
                {
                    TextTag textTag = GetTextTag();
                    // The same read, null-check and store pattern repeats for each collection
                    // below; a null object ends that collection and reading moves on to the next
                    // one.
                    if (textTag == null)
                        break;

                    // On a duplicate number the first object read keeps the slot and the later one
                    // is dropped after a DuplicateModelNumber error.
                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.TextTag, textTag.TextNo, textTag, m_addedTextTagDictionary);
                }

                m_addedGeneralCommandDictionary = new Dictionary<long, GeneralCommand>();
                NodeCounter = StartCollection(ModelObjectType.GeneralCommand);
                for (int i = 0; i < NodeCounter; i++)
                {
                    GeneralCommand generalCommand = GetGeneralCommand();
                    if (generalCommand == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.GeneralCommand, generalCommand.GeneralCommandNo, generalCommand, m_addedGeneralCommandDictionary);
                }

                m_addedDomainDictionary = new Dictionary<long, Domain>();
                NodeCounter = StartCollection(ModelObjectType.Domain);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Domain domain = GetDomain();
                    if (domain == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Domain, domain.DomainNo, domain, m_addedDomainDictionary);
                }

                // Members are kept here even if two share a value number; duplicates within one
                // domain are rejected later, when members are attached to their domains.
                m_addedDomainMembers = new List<DomainMember>();
                NodeCounter = StartCollection(ModelObjectType.DomainMember);
                for (int i = 0; i < NodeCounter; i++)
                {
                    DomainMember member = GetDomainMember();
                    if (member == null)
                        break;

                    m_addedDomainMembers.Add(member);
                }

                m_addedFolderDictionary = new Dictionary<long, Folder>();
                NodeCounter = StartCollection(ModelObjectType.Folder);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Folder folder = GetFolder();
                    if (folder == null)
                        break;

                    // Parent folder numbers are not checked here; they are resolved in
                    // BuildHierarchy after every folder of the contribution is known.
                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Folder, folder.FolderNo, folder, m_addedFolderDictionary);
                }

                m_addedTableDictionary = new Dictionary<long, Table>();
                NodeCounter = StartCollection(ModelObjectType.Table);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Table table = GetTable();
                    if (table == null)
                        break;

                    // The SqlName and primary key checks run only for accepted tables, so a
                    // duplicate does not also produce value errors.
                    if (AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Table, table.TableNo, table, m_addedTableDictionary))
                    {
                        AcceptSqlName_OrAddErrorIfIllegalValue(table.SqlName, ModelObjectType.Table, table.TableNo);
                        // A table with no primary key column numbers is still stored, but this
                        // error, like any other, prevents the build phase from running.
                        if (table.m_primaryKeyColumnNos.Count == 0)
                            m_errors.Add(new MissingModelValue(ModelObjectType.Table, table.TableNo, "PrimaryKeyColumns"));
                    }
                }

                m_addedColumnDictionary = new Dictionary<long, Column>();
                NodeCounter = StartCollection(ModelObjectType.Column);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Column column = GetColumn();
                    if (column == null)
                        break;

                    if (AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Column, column.ColumnNo, column, m_addedColumnDictionary))
                    {
                        AcceptSqlName_OrAddErrorIfIllegalValue(column.SqlName, ModelObjectType.Column, column.ColumnNo);
                        // Zero means no reference throughout this class, and a zero domain number
                        // would give a null Domain in BuildCrossReferences without any error, so
                        // it is reported here as a missing value instead.
                        if (column.m_domainNo == 0)
                            m_errors.Add(new MissingModelValue(ModelObjectType.Column, column.ColumnNo, "DomainNo"));
                    }
                }

                m_addedRelationDictionary = new Dictionary<long, Relation>();
                NodeCounter = StartCollection(ModelObjectType.Relation);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Relation relation = GetRelation();
                    if (relation == null)
                        break;

                    // Relations get no value checks at this stage; their tables and columns are
                    // resolved during the build phase.
                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Relation, relation.RelationNo, relation, m_addedRelationDictionary);
                }

                m_addedIndexDictionary = new Dictionary<long, Index>();
                NodeCounter = StartCollection(ModelObjectType.Index);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Index index = GetIndex();
                    if (index == null)
                        break;

                    // Indexes get only the SqlName length check here; their columns are resolved
                    // in BuildCrossReferences.
                    if (AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Index, index.IndexNo, index, m_addedIndexDictionary))
                    {
                        AcceptSqlName_OrAddErrorIfIllegalValue(index.SqlName, ModelObjectType.Index, index.IndexNo);
                    }
                }

                m_addedProcessingDictionary = new Dictionary<long, Processing>();
                NodeCounter = StartCollection(ModelObjectType.Processing);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Processing processing = GetProcessing();
                    if (processing == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Processing, processing.ProcessingNo, processing, m_addedProcessingDictionary);
                }

                m_addedProcessingNodeDictionary = new Dictionary<long, Node>();
                // The generic overload names child elements after the C# type (Node), so
                // processing and report nodes share a child element name and differ only in the
                // collection element name chosen by ModelObjectType.
                NodeCounter = this.StartCollection<Node>(ModelObjectType.ProcessingNode);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Node node = GetNode();
                    if (node == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ProcessingNode, node.NodeNo, node, m_addedProcessingNodeDictionary);
                }

                m_addedProcessingParameterDictionary = new Dictionary<long, Parameter>();
                NodeCounter = this.StartCollection<Parameter>(ModelObjectType.ProcessingParameter);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Parameter parameter = GetParameter();
                    if (parameter == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ProcessingParameter, parameter.ParameterNo, parameter, m_addedProcessingParameterDictionary);
                }

                m_addedProcessingResultDictionary = new Dictionary<long, Result>();
                NodeCounter = this.StartCollection<Result>(ModelObjectType.ProcessingResult);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Result result = GetResult();
                    if (result == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ProcessingResult, result.ResultNo, result, m_addedProcessingResultDictionary);
                }

                m_addedProcessingRowResultDictionary = new Dictionary<long, Result>();
                // Row results use the same Result child element as plain results; only the
                // collection element name from GetCollectionNodeName tells them apart.
                NodeCounter = this.StartCollection<Result>(ModelObjectType.ProcessingRowResult);
                for (int i = 0; i < NodeCounter; i++)
                {
                    // Read by the same GetResult as plain results; which dictionary the object
                    // lands in is the only difference.
                    Result rowResult = GetResult();
                    if (rowResult == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ProcessingRowResult, rowResult.ResultNo, rowResult, m_addedProcessingRowResultDictionary);
                }

                m_addedReportDictionary = new Dictionary<long, Report>();
                NodeCounter = StartCollection(ModelObjectType.Report);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Report report = GetReport();
                    if (report == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.Report, report.ReportNo, report, m_addedReportDictionary);
                }

                m_addedReportNodeDictionary = new Dictionary<long, Node>();
                NodeCounter = this.StartCollection<Node>(ModelObjectType.ReportNode);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Node node = GetNode();
                    if (node == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ReportNode, node.NodeNo, node, m_addedReportNodeDictionary);
                }

                m_addedReportParameterDictionary = new Dictionary<long, Parameter>();
                NodeCounter = this.StartCollection<Parameter>(ModelObjectType.ReportParameter);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Parameter parameter = GetParameter();
                    if (parameter == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ReportParameter, parameter.ParameterNo, parameter, m_addedReportParameterDictionary);
                }

                m_addedReportResultDictionary = new Dictionary<long, Result>();
                NodeCounter = this.StartCollection<Result>(ModelObjectType.ReportResult);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Result result = GetResult();
                    if (result == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ReportResult, result.ResultNo, result, m_addedReportResultDictionary);
                }

                m_addedReportRowResultDictionary = new Dictionary<long, Result>();
                NodeCounter = this.StartCollection<Result>(ModelObjectType.ReportRowResult);
                for (int i = 0; i < NodeCounter; i++)
                {
                    Result rowResult = GetResult();
                    if (rowResult == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.ReportRowResult, rowResult.ResultNo, rowResult, m_addedReportRowResultDictionary);
                }

                m_addedMacroFunctionDictionary = new Dictionary<long, MacroFunction>();
                NodeCounter = StartCollection(ModelObjectType.MacroFunction);
                for (int i = 0; i < NodeCounter; i++)
                {
                    MacroFunction macroFunction = GetMacroFunction();
                    if (macroFunction == null)
                        break;

                    AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.MacroFunction, macroFunction.MacroFunctionNo, macroFunction, m_addedMacroFunctionDictionary);
                }

                m_addedFormTypeDictionary = new Dictionary<long, FormType>();
                NodeCounter = StartCollection(ModelObjectType.FormType);
                for (int i = 0; i < NodeCounter; i++)
                {
                    FormType formType = GetFormType();
                    if (formType == null)
                        break;

                    // A form type must list at least one macro function number; the check runs
                    // only for form types that were not duplicates.
                    if (AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.FormType, formType.FormTypeNo, formType, m_addedFormTypeDictionary))
                    {
                        if (formType.m_macroFunctionNos.Count == 0)
                            m_errors.Add(new MissingModelValue(ModelObjectType.FormType, formType.FormTypeNo, "MacroFunctions"));
                    }
                }

                // After this, the stream given to the constructor is closed; the binary path has
                // nothing to close in this class.
                if (m_readAsXml)
                {
                    m_xmlTextReader.Close();
                    m_xmlStream.Close();
                }
                // We must have collected all model data before building the hierarchy and validating the model to ensure that all references can be resolved.
                if (m_errors.Count == 0)
                {
                    // The order matters: BuildHierarchy puts objects into the model dictionaries
                    // and owner collections that BuildCrossReferences searches, and ValidateModel
                    // reads column Domain values that BuildCrossReferences assigns. Errors
                    // recorded inside BuildHierarchy do not stop the two steps after it.
                    BuildHierarchy();
                    BuildCrossReferences();
                    ValidateModel();
                }
            }
        }  // End of LoadContribution

        //-------------------------------------------------------------
        //
        //    Methods that reads data
        //
        //-------------------------------------------------------------
        private void InitXmlReader()
        {
            // Rewinds to the stream's start; used at construction and whenever a collection search
            // runs off the end, so collections are found regardless of their order in the
            // document.
            m_xmlStream.Seek(0, SeekOrigin.Begin);
            m_xmlTextReader = new XmlTextReader(m_xmlStream);
            // Whitespace nodes are not returned, so element searches and the subtree reads meet
            // only element and text content.
            m_xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
            // Leaves the reader on the first ModelContribution element, or at EOF if the document
            // has none.
            m_xmlTextReader.ReadToFollowing("ModelContribution");
        }
        /// <summary>
        /// m_readAsXml selects the XML reader; otherwise DecompressContribution reads the binary
        /// record.
        /// </summary>
        private Contribution GetContribution()
        {
            if (m_readAsXml)
                return ReadContributionXml();
            else
                return DecompressContribution();
        }
        /// <summary>
        /// Reads the first Contribution element after the current position. Numeric attributes that
        /// are missing or cannot be parsed become 0 through TryParse, whereas the NextNumber values
        /// use Parse and throw on bad or missing input.
        /// </summary>
        private Contribution ReadContributionXml()
        {
            m_xmlTextReader.ReadToFollowing("Contribution");

            Contribution obj = new Contribution();
            short vendorNo = 0;
            // Example: VendorNo="12" gives 12; a missing attribute, "x", or "40000" (above the
            // short range) all give 0.
            short.TryParse(m_xmlTextReader.GetAttribute("VendorNo"), out vendorNo);
            obj.VendorNo = vendorNo;
            obj.VendorName = m_xmlTextReader.GetAttribute("VendorName");
            short contributionNo = 0;
            short.TryParse(m_xmlTextReader.GetAttribute("ContributionNo"), out contributionNo);
            obj.ContributionNo = contributionNo;
            obj.Name = m_xmlTextReader.GetAttribute("Name");
            obj.Description = m_xmlTextReader.GetAttribute("Description");
            obj.Version = m_xmlTextReader.GetAttribute("Version");
            int dataConversionVersionNo = 0;
            int.TryParse(m_xmlTextReader.GetAttribute("DataConversionVersionNo"), out dataConversionVersionNo);
            obj.DataConversionVersionNo = dataConversionVersionNo;

            m_xmlTextReader.ReadToFollowing("NextNumbers");
            // This loop does not stop at the end of NextNumbers: it takes every later NextNumber
            // element in the document and finishes with the reader at EOF, which makes the first
            // StartCollection call rewind the stream.
            while (m_xmlTextReader.ReadToFollowing("NextNumber"))
            {
                // Type is the integer value of ModelObjectType, parsed culture-invariantly;
                // example: Type="5" Value="1200" stores 1200 under ModelObjectType 5, and a
                // repeated Type overwrites the earlier value.
                ModelObjectType type = (ModelObjectType)int.Parse(m_xmlTextReader.GetAttribute("Type"), CultureInfo.InvariantCulture);
                long val = long.Parse(m_xmlTextReader.GetAttribute("Value"), CultureInfo.InvariantCulture);
                obj.m_nextModelNumbers[type] = val;
            }

            return obj;
        }

        /// <summary>
        /// The collection element name comes from ModelContributionCompression, so reader and
        /// writer share one source of names; child elements are named after the enum member.
        /// </summary>
        private int StartCollection(ModelObjectType modelObjectType)
        {
            return StartCollection(ModelContributionCompression.GetCollectionNodeName(modelObjectType), modelObjectType.ToString());
        }
        /// <summary>
        /// For collections whose child elements are named after the CLR type rather than the enum
        /// member.
        /// </summary>
        private int StartCollection<TModelObj>(ModelObjectType modelObjectType)
        {
            return StartCollection(ModelContributionCompression.GetCollectionNodeName(modelObjectType), typeof(TModelObj).Name);
        }
        /// <summary>
        /// Binary: returns the stored element count. XML: finds the collection element, searching a
        /// second time from the stream start if the first search hits EOF. Returns 0 if the
        /// collection is absent; otherwise opens a subtree reader on its first child and returns
        /// int.MaxValue, so the caller loops until its Get method returns null.
        /// </summary>
        private int StartCollection(string collectionNodeName, string childNodeName)
        {
            if (!m_readAsXml)
                return GetInt32();

            m_xmlTextReader.ReadToFollowing(collectionNodeName);
            // EOF here means the element either lies before the current position or does not
            // exist; the second search from the start tells the two apart.
            if (m_xmlTextReader.EOF)
            {
                InitXmlReader();
                m_xmlTextReader.ReadToFollowing(collectionNodeName);
            }
            if (m_xmlTextReader.EOF)
                return 0;

            // ReadSubtree gives a reader limited to this collection element and its descendants,
            // so reads through m_xmlTextReaderSub end at the collection's closing tag.
            m_xmlTextReaderSub = m_xmlTextReader.ReadSubtree();
            m_xmlTextReaderSub.ReadToDescendant(childNodeName);

            return int.MaxValue;
        }

        /// <summary>
        /// Returns true only when the key was new and the object was stored; callers use this to
        /// run further checks only on accepted objects. BuildHierarchy also calls it with a
        /// domain's DomainMemberDictionary.
        /// </summary>
        private bool AddToDictionary_OrAddErrorIfDuplicateNumber<TModelObject>(ModelObjectType modelObjectType, long key, TModelObject modelObject, Dictionary<long, TModelObject> dictionary)
        {
            if (dictionary.ContainsKey(key))
            {
                m_errors.Add(new DuplicateModelNumber(modelObjectType, key));
                return false;
            }
            else
            {
                dictionary.Add(key, modelObject);
                return true;
            }
        }
        /// <summary>
        /// Only the length is checked. Example: a 30-character name passes, and a 31-character name
        /// records IllegalModelValue(type, number, "SqlName").
        /// </summary>
        private void AcceptSqlName_OrAddErrorIfIllegalValue(string sqlName, ModelObjectType modelObjectType, long modelNo)
        {
            if (sqlName.Length > MAX_SQL_NAME_LENGTH)
                m_errors.Add(new IllegalModelValue(modelObjectType, modelNo, "SqlName"));
        }
        /// <summary>
        /// Compares the two tables of a twin pair. It checks the total column count first; then,
        /// among columns whose ColumnNo is above uint.MaxValue, it compares pairs in list order for
        /// Domain Length and for SqlName ignoring case. Returns true with modelError null on a
        /// match, otherwise false with a TwinTableError naming both tables.
        /// </summary>
        private bool IsTableRowSizeEqual(TwinTableInfo info, out LoadContributionError modelError)
        {
            modelError = null;
            // Indexer lookups: both twin tables must already be in the model when ValidateModel
            // runs.
            Table table1 = m_model.TableDictionary[info.FirstTable];
            Table table2 = m_model.TableDictionary[info.SecondTable];

            System.Collections.ObjectModel.ReadOnlyCollection<Column> table1Columns = table1.Columns;
            System.Collections.ObjectModel.ReadOnlyCollection<Column> table2Columns = table2.Columns;
            // A count mismatch is reported before any column is compared; example: 12 columns
            // against 13 gives the different-number-of-columns error.
            if (table1Columns.Count != table2Columns.Count)
            {
                modelError = new TwinTableError(ModelObjectType.Table, info.FirstTable, info.SecondTable,
                    string.Format("Tables {0} and {1} contain different number of columns", info.FirstTable, info.SecondTable));
                return false;
            }

            List<Column> table1Cols = new List<Column>(table1Columns);
            // RemoveAll keeps only columns numbered above uint.MaxValue (4294967295). Example: for
            // columns 10, 4294967296 and 4294967297 only the last two are compared.
            table1Cols.RemoveAll(p => p.ColumnNo <= uint.MaxValue);

            List<Column> table2Cols = new List<Column>(table2Columns);
            table2Cols.RemoveAll(p => p.ColumnNo <= uint.MaxValue);

            // When neither table has such columns, the equal total count is all that is required.
            if (table1Cols.Count == 0 && table2Cols.Count == 0)
                return true;

            // Columns are paired by position in the filtered lists, so the order in which each
            // table holds its columns decides which columns are compared.
            for (int i = 0; i < table1Cols.Count; i++)
            {
                Column column1 = table1Cols[i];
                Column column2 = table2Cols[i];

                // Domain is assigned in BuildCrossReferences; its Length is the comparison behind
                // the data-type message.
                if (column1.Domain.Length != column2.Domain.Length)
                {
                    modelError = new TwinTableError(ModelObjectType.Table, info.FirstTable, info.SecondTable,
                        string.Format("Tables {0} and {1} differs in column data types", info.FirstTable, info.SecondTable));
                    return false;
                }

                // The comparison ignores case, so ITEMNO and ItemNo count as equal names.
                if (string.Compare(column1.SqlName, column2.SqlName, true) != 0)
                {
                    modelError = new TwinTableError(ModelObjectType.Table, info.FirstTable, info.SecondTable,
                            string.Format("Tables {0} and {1} differs in column names", info.FirstTable, info.SecondTable));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Checks every twin pair and adds one error for each failing pair; modelError is shared
        /// across iterations and overwritten by each call.
        /// </summary>
        private void ValidateModel()
        {
            LoadContributionError modelError = null;
            TwinTablesList.ForEach(info =>
            {
                if (!IsTableRowSizeEqual(info, out modelError))
                {
                    m_errors.Add(modelError);
                }
            });
        }
        /// <summary>
        /// Attaches each object read in this call to the model or to its owner. Owners come from
        /// model-wide dictionaries, so columns, relations, indexes, processings and reports can
        /// attach to tables from earlier loads. Processing and report tree items, however, can
        /// attach only to nodes, processings and reports read in this call. Numbers must not
        /// already exist in the model, because Dictionary.Add throws ArgumentException for an
        /// existing key.
        /// </summary>
        private void BuildHierarchy()
        {
            // Replaced rather than extended, so it lists only this call's contribution.
            m_model.LastAddedContributions = new List<Contribution>();
            foreach (Contribution contribution in m_addedContributionDictionary.Values)
            {
                m_model.m_contributions.Add(contribution);
                m_model.ContributionDictionary.Add(contribution.GetVendorNoAndContributionNo(), contribution);

                m_model.LastAddedContributions.Add(contribution);
            }

            foreach (TextTag textTag in m_addedTextTagDictionary.Values)
            {
                m_model.m_textTags.Add(textTag);
                m_model.TextTagDictionary.Add(textTag.TextNo, textTag);
            }
            foreach (GeneralCommand generalCommand in m_addedGeneralCommandDictionary.Values)
            {
                m_model.m_generalCommands.Add(generalCommand);
                m_model.GeneralCommandDictionary.Add(generalCommand.GeneralCommandNo, generalCommand);
            }
            foreach (Domain domain in m_addedDomainDictionary.Values)
            {
                // The domain is added to the model dictionary even when its DomainType is unknown;
                // it then has no DomainType and is not listed under any type.
                m_model.DomainDictionary.Add(domain.DomainNo, domain);

                // The DomainType must already exist in the model; nothing in this class adds
                // domain types.
                if (!m_model.DomainTypeDictionary.TryGetValue(domain.m_domainTypeNo, out DomainType domainType))
                    m_errors.Add(new IllegalModelValue(ModelObjectType.Domain, domain.DomainNo, "DomainType"));
                else
                {
                    domain.DomainType = domainType;
                    domainType.m_domains.Add(domain);
                    domainType.DomainDictionary.Add(domain.DomainNo, domain);
                }
            }
            // Runs after all domains are in DomainDictionary, so members can join domains from
            // this or an earlier load. Example: a member with domain 40 and ValueNo 2 joins domain
            // 40 only if that domain has no member 2 yet. Otherwise a DuplicateModelNumber error
            // is recorded, and the member stays out of m_domainMembers even though its Domain is
            // already set.
            foreach (DomainMember domainMember in m_addedDomainMembers)
            {
                Domain domain = this.GetReferencedObject_OrAddErrorIfInvalidReference<Domain>(ModelObjectType.DomainMember, domainMember.ValueNo,
                    ModelObjectType.Domain, m_model.DomainDictionary, domainMember.m_domainNo);
                if (domain != null)
                {
                    domainMember.Domain = domain;
                    if (AddToDictionary_OrAddErrorIfDuplicateNumber(ModelObjectType.DomainMember, domainMember.ValueNo, domainMember, domain.DomainMemberDictionary))
                    {
                        domain.m_domainMembers.Add(domainMember);
                    }
                }
            }

            // All folders go into the dictionary first, so a folder can name a parent that comes
            // later in this contribution.
            foreach (Folder folder in m_addedFolderDictionary.Values)
            {
                m_model.FolderDictionary.Add(folder.FolderNo, folder);
            }
            foreach (Folder folder in m_addedFolderDictionary.Values)
            {
                // Parent number 0 means the model's RootFolder; any other number must be in
                // FolderDictionary, otherwise an InvalidModelReference is recorded and the folder
                // gets no parent.
                Folder parentFolder = (folder.m_parentFolderNo == 0) ? m_model.RootFolder :
                    this.GetReferencedObject_OrAddErrorIfInvalidReference<Folder>(ModelObjectType.Folder, folder.FolderNo, ModelObjectType.Folder, m_model.FolderDictionary, folder.m_parentFolderNo);
                if (parentFolder != null)
                {
                    folder.ParentFolder = parentFolder;
                    parentFolder.m_childFolders.Add(folder);
                    parentFolder.ChildFolderDictionary.Add(folder.FolderNo, folder);
                }
            }

            // As with domains, a table enters TableDictionary before its DatabaseType is checked,
            // so columns and other objects can still attach to a table whose type number is
            // unknown.
            foreach (Table table in m_addedTableDictionary.Values)
            {
                m_model.TableDictionary.Add(table.TableNo, table);

                if (!m_model.DatabaseTypeDictionary.TryGetValue(table.m_databaseTypeNo, out DatabaseType databaseType))
                    m_errors.Add(new IllegalModelValue(ModelObjectType.Table, table.TableNo, "DatabaseType"));
                else
                {
                    table.DatabaseType = databaseType;
                    databaseType.m_tables.Add(table);
                    databaseType.TableDictionary.Add(table.TableNo, table);
                }
            }
            // Columns look up their table in the model-wide TableDictionary, which already holds
            // this call's tables.
            foreach (Column column in m_addedColumnDictionary.Values)
            {
                Table table = this.GetReferencedObject_OrAddErrorIfInvalidReference<Table>(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Table, m_model.TableDictionary, column.m_tableNo);
                if (table != null)
                {
                    column.Table = table;
                    table.m_columns.Add(column);
                    table.ColumnDictionary.Add(column.ColumnNo, column);
                }
            }
            // Only the from side is attached here; the to table and its ToRelationDictionary are
            // filled in BuildCrossReferences.
            foreach (Relation relation in m_addedRelationDictionary.Values)
            {
                Table fromTable = this.GetReferencedObject_OrAddErrorIfInvalidReference<Table>(ModelObjectType.Relation, relation.RelationNo, ModelObjectType.Table, m_model.TableDictionary, relation.m_fromTableNo);
                if (fromTable != null)
                {
                    relation.FromTable = fromTable;
                    fromTable.m_fromRelations.Add(relation);
                    fromTable.FromRelationDictionary.Add(relation.RelationNo, relation);
                }
            }
            foreach (Index index in m_addedIndexDictionary.Values)
            {
                Table table = this.GetReferencedObject_OrAddErrorIfInvalidReference<Table>(ModelObjectType.Index, index.IndexNo, ModelObjectType.Table, m_model.TableDictionary, index.m_tableNo);
                if (table != null)
                {
                    index.Table = table;
                    table.m_indexes.Add(index);
                    table.IndexDictionary.Add(index.IndexNo, index);
                }
            }
            foreach (Processing processing in m_addedProcessingDictionary.Values)
            {
                // Processings, like reports further down, belong to a table looked up model-wide.
                Table table = this.GetReferencedObject_OrAddErrorIfInvalidReference<Table>(ModelObjectType.Processing, processing.ProcessingNo, ModelObjectType.Table, m_model.TableDictionary, processing.m_tableNo);
                if (table != null)
                {
                    processing.Table = table;
                    table.m_processings.Add(processing);
                    table.ProcessingDictionary.Add(processing.ProcessingNo, processing);
                }
            }
            // Node parents come only from this call's processing nodes and processings;
            // GetProcessingParentNode_OrAddErrorIfInvalidReference decides between the parent node
            // number and the owner number.
            foreach (Node node in m_addedProcessingNodeDictionary.Values)
            {
                Node parentNode = GetProcessingParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingNode, node.NodeNo, node.m_ownerJobNo, node.m_parentNodeNo);
                if (parentNode != null)
                {
                    node.ParentNode = parentNode;
                    parentNode.m_childNodes.Add(node);
                    parentNode.ChildNodeDictionary.Add(node.NodeNo, node);
                }
            }
            foreach (Parameter parameter in m_addedProcessingParameterDictionary.Values)
            {
                Node parentNode = GetProcessingParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingParameter, parameter.ParameterNo, parameter.m_ownerJobNo, parameter.m_parentNodeNo);
                if (parentNode != null)
                {
                    parameter.ParentNode = parentNode;
                    parentNode.m_parameters.Add(parameter);
                    parentNode.ParameterDictionary.Add(parameter.ParameterNo, parameter);
                }
            }
            foreach (Result result in m_addedProcessingResultDictionary.Values)
            {
                Node parentNode = GetProcessingParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingResult, result.ResultNo, result.m_ownerJobNo, result.m_parentNodeNo);
                if (parentNode != null)
                {
                    result.ParentNode = parentNode;
                    parentNode.m_results.Add(result);
                    parentNode.ResultDictionary.Add(result.ResultNo, result);
                }
            }
            // Row results go into their own lists and dictionaries on the parent node, separate
            // from plain results.
            foreach (Result rowResult in m_addedProcessingRowResultDictionary.Values)
            {
                Node parentNode = GetProcessingParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingRowResult, rowResult.ResultNo, rowResult.m_ownerJobNo, rowResult.m_parentNodeNo);
                if (parentNode != null)
                {
                    rowResult.ParentNode = parentNode;
                    parentNode.m_rowResults.Add(rowResult);
                    parentNode.RowResultDictionary.Add(rowResult.ResultNo, rowResult);
                }
            }
            foreach (Report report in m_addedReportDictionary.Values)
            {
                Table table = this.GetReferencedObject_OrAddErrorIfInvalidReference<Table>(ModelObjectType.Report, report.ReportNo, ModelObjectType.Table, m_model.TableDictionary, report.m_tableNo);
                if (table != null)
                {
                    report.Table = table;
                    table.m_reports.Add(report);
                    table.ReportDictionary.Add(report.ReportNo, report);
                }
            }
            // Report tree items use the report-side dictionaries, so a report node never attaches
            // to a processing node with the same number.
            foreach (Node node in m_addedReportNodeDictionary.Values)
            {
                Node parentNode = GetReportParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ReportNode, node.NodeNo, node.m_ownerJobNo, node.m_parentNodeNo);
                if (parentNode != null)
                {
                    node.ParentNode = parentNode;
                    parentNode.m_childNodes.Add(node);
                    parentNode.ChildNodeDictionary.Add(node.NodeNo, node);
                }
            }
            foreach (Parameter parameter in m_addedReportParameterDictionary.Values)
            {
                Node parentNode = GetReportParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ReportParameter, parameter.ParameterNo, parameter.m_ownerJobNo, parameter.m_parentNodeNo);
                if (parentNode != null)
                {
                    parameter.ParentNode = parentNode;
                    parentNode.m_parameters.Add(parameter);
                    parentNode.ParameterDictionary.Add(parameter.ParameterNo, parameter);
                }
            }
            foreach (Result result in m_addedReportResultDictionary.Values)
            {
                Node parentNode = GetReportParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ReportResult, result.ResultNo, result.m_ownerJobNo, result.m_parentNodeNo);
                if (parentNode != null)
                {
                    result.ParentNode = parentNode;
                    parentNode.m_results.Add(result);
                    parentNode.ResultDictionary.Add(result.ResultNo, result);
                }
            }
            foreach (Result rowResult in m_addedReportRowResultDictionary.Values)
            {
                Node parentNode = GetReportParentNode_OrAddErrorIfInvalidReference(ModelObjectType.ReportRowResult, rowResult.ResultNo, rowResult.m_ownerJobNo, rowResult.m_parentNodeNo);
                if (parentNode != null)
                {
                    rowResult.ParentNode = parentNode;
                    parentNode.m_rowResults.Add(rowResult);
                    parentNode.RowResultDictionary.Add(rowResult.ResultNo, rowResult);
                }
            }
            // Macro functions and form types are added here, before BuildCrossReferences, which
            // needs both dictionaries for report form types and form type macro lists.
            foreach (MacroFunction macroFunction in m_addedMacroFunctionDictionary.Values)
            {
                m_model.m_macroFunctions.Add(macroFunction);
                m_model.MacroFunctionDictionary.Add(macroFunction.MacroFunctionNo, macroFunction);
            }
            foreach (FormType formType in m_addedFormTypeDictionary.Values)
            {
                m_model.m_formTypes.Add(formType);
                m_model.FormTypeDictionary.Add(formType.FormTypeNo, formType);
            }
        }
        /// <summary>
        /// Turns the remaining stored numbers of this call's objects into object links. For each
        /// non-zero number that is not found, it records an InvalidModelReference and leaves that
        /// link null. The loop order matters: relations must be resolved before tables'
        /// SuggestedJoinRelation, because that lookup uses ToRelationDictionary, which the relation
        /// loop fills.
        /// </summary>
        private void BuildCrossReferences()
        {
            foreach (GeneralCommand generalCommand in m_addedGeneralCommandDictionary.Values)
            {
                // The text tag and the description text tag are optional and resolved
                // independently, so a bad description number records an error without affecting
                // TextTag.
                generalCommand.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.GeneralCommand, generalCommand.GeneralCommandNo, ModelObjectType.TextTag, m_model.TextTagDictionary, generalCommand.m_textNo);
                generalCommand.DescriptionTextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.GeneralCommand, generalCommand.GeneralCommandNo, ModelObjectType.TextTag, m_model.TextTagDictionary, generalCommand.m_descriptionTextNo);
            }
            foreach (Domain domain in m_addedDomainDictionary.Values)
            {
                domain.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Domain, domain.DomainNo, ModelObjectType.TextTag, m_model.TextTagDictionary, domain.m_textNo);
            }
            foreach (DomainMember domainMember in m_addedDomainMembers)
            {
                domainMember.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.DomainMember, domainMember.ValueNo, ModelObjectType.TextTag, m_model.TextTagDictionary, domainMember.m_textNo);
            }
            foreach (Folder folder in m_addedFolderDictionary.Values)
            {
                folder.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Folder, folder.FolderNo, ModelObjectType.TextTag, m_model.TextTagDictionary, folder.m_textNo);
            }
            foreach (Table table in m_addedTableDictionary.Values)
            {
                table.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.TextTag, m_model.TextTagDictionary, table.m_textNo);
                // FolderDictionary is model-wide, so a table can sit in a folder from an earlier
                // load; zero leaves Folder null without an error.
                table.Folder = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Folder, m_model.FolderDictionary, table.m_folderNo);

                foreach (long primaryKeyColumnNo in table.m_primaryKeyColumnNos)
                {
                    // Primary key columns must belong to this table; a column number from another
                    // table gives an InvalidModelReference. Unresolved numbers are skipped, so
                    // m_primaryKeyColumns can be shorter than m_primaryKeyColumnNos.
                    Column primaryKeyColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, primaryKeyColumnNo);
                    if (primaryKeyColumn != null)
                        table.m_primaryKeyColumns.Add(primaryKeyColumn);
                }
                // Standard visible columns follow the same rule: this table's columns only, and
                // unresolved numbers are dropped.
                foreach (long standardVisibleColumnNo in table.m_standardVisibleColumnNos)
                {
                    Column standardVisibleColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, standardVisibleColumnNo);
                    if (standardVisibleColumn != null)
                        table.m_standardVisibleColumns.Add(standardVisibleColumn);
                }
                // Each special-purpose column is optional: zero gives null silently, and a number
                // missing from this table's ColumnDictionary records an error. Example:
                // m_nameColumnNo 7 on a table holding columns 1 to 5 records
                // InvalidModelReference(Table, TableNo, Column, 7) and leaves NameColumn null.
                table.NameColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_nameColumnNo);
                table.CreatedDateColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_createdDateColumnNo);
                table.CreatedTimeColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_createdTimeColumnNo);
                table.CreatedByUserColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_createdByUserColumnNo);
                table.ChangedDateColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_changedDateColumnNo);
                table.ChangedTimeColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_changedTimeColumnNo);
                table.ChangedByUserColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_changedByUserColumnNo);
                table.EditStatusColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_editStatusColumnNo);
                table.ProcessNoColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_processNoColumnNo);
                table.CheckSumColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_checkSumColumnNo);
                table.LineNoColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_lineNoColumnNo);
                table.SortSeqNoColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_sortSeqNoColumnNo);
                table.FontFamilyColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_fontFamilyColumnNo);
                table.FontSizeColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_fontSizeColumnNo);
                table.FontStyleColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_fontStyleColumnNo);
                table.LineFlagsColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Column, table.ColumnDictionary, table.m_lineFlagsColumnNo);
                // LockRelation must be a relation starting at this table, found in
                // FromRelationDictionary as filled by BuildHierarchy; ClusteredIndex must be one
                // of this table's own indexes.
                table.LockRelation = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Relation, table.FromRelationDictionary, table.m_lockRelationNo);
                table.ClusteredIndex = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Index, table.IndexDictionary, table.m_clusteredIndexNo);
            }
            foreach (Column column in m_addedColumnDictionary.Values)
            {
                // If the column's table reference was invalid in BuildHierarchy, this is null, and
                // the column references below are skipped; the table error was already recorded.
                Table table = column.Table;
                column.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.TextTag, m_model.TextTagDictionary, column.m_textNo);
                // TextTag and Domain are looked up model-wide, so they are resolved even for a
                // column that has no table.
                column.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Domain, m_model.DomainDictionary, column.m_domainNo);
                if (table == null)
                    continue;
                // The linked columns must belong to the same table as this column.
                column.DebitCreditColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_debitCreditColumnNo);
                column.ViewInCreditColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_viewInCreditColumnNo);
                column.CurrencyNoColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_currencyNoColumnNo);
                column.ExchangeRateColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_exchangeRateColumnNo);
                column.CurrencyValueColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_currencyValueColumnNo);
                column.BackupOfColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Column, column.ColumnNo, ModelObjectType.Column, table.ColumnDictionary, column.m_backupOfColumnNo);
            }
            foreach (Relation relation in m_addedRelationDictionary.Values)
            {
                // Same guard as for columns: without a FromTable, the from-side column references
                // are not resolved.
                Table fromTable = relation.FromTable;
                if (fromTable != null)
                {
                    foreach (long fromColumnNo in relation.m_fromColumnNos)
                    {
                        // From columns are looked up only in the from table; unresolved numbers
                        // are dropped from m_fromColumns.
                        Column fromColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Relation, relation.RelationNo, ModelObjectType.Column, fromTable.ColumnDictionary, fromColumnNo);
                        if (fromColumn != null)
                            relation.m_fromColumns.Add(fromColumn);
                    }
                    relation.SwitchOfColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Relation, relation.RelationNo, ModelObjectType.Column, fromTable.ColumnDictionary, relation.m_switchOfColumnNo);
                }
                // The to table is resolved here rather than in BuildHierarchy, and the relation is
                // registered in its ToRelationDictionary, which the table loop after this one
                // needs.
                Table toTable = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Relation, relation.RelationNo, ModelObjectType.Table, m_model.TableDictionary, relation.m_toTableNo);
                if (toTable != null)
                {
                    relation.ToTable = toTable;
                    toTable.m_toRelations.Add(relation);
                    toTable.ToRelationDictionary.Add(relation.RelationNo, relation);
                    foreach (long toColumnNo in relation.m_toColumnNos)
                    {
                        // To columns are looked up in the to table, which can be any table in the
                        // model.
                        Column toColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Relation, relation.RelationNo, ModelObjectType.Column, toTable.ColumnDictionary, toColumnNo);
                        if (toColumn != null)
                            relation.m_toColumns.Add(toColumn);
                    }
                }
            }

            // A separate loop after all relations, so that ToRelationDictionary is complete; the
            // suggested join relation must end at this table.
            foreach (Table table in m_addedTableDictionary.Values)
            {
                table.SuggestedJoinRelation = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Table, table.TableNo, ModelObjectType.Relation, table.ToRelationDictionary, table.m_suggestedJoinRelationNo);
            }

            foreach (Index index in m_addedIndexDictionary.Values)
            {
                // Index columns are looked up only in the index's own table; an index without a
                // table is skipped.
                Table table = index.Table;
                if (table != null)
                {
                    foreach (long indexColumnNo in index.m_indexColumnNos)
                    {
                        Column indexColumn = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Index, index.IndexNo, ModelObjectType.Column, table.ColumnDictionary, indexColumnNo);
                        if (indexColumn != null)
                            index.m_indexColumns.Add(indexColumn);
                    }
                }
            }

            foreach (Processing processing in m_addedProcessingDictionary.Values)
            {
                processing.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Processing, processing.ProcessingNo, ModelObjectType.TextTag, m_model.TextTagDictionary, processing.m_textNo);
                processing.DescriptionTextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Processing, processing.ProcessingNo, ModelObjectType.TextTag, m_model.TextTagDictionary, processing.m_descriptionTextNo);
            }
            foreach (Node node in m_addedProcessingNodeDictionary.Values)
            {
                node.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingNode, node.NodeNo, ModelObjectType.TextTag, m_model.TextTagDictionary, node.m_textNo);
            }
            foreach (Parameter parameter in m_addedProcessingParameterDictionary.Values)
            {
                parameter.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingParameter, parameter.ParameterNo, ModelObjectType.TextTag, m_model.TextTagDictionary, parameter.m_textNo);
                // Parameters and results take their domain from the model-wide DomainDictionary,
                // so they can use domains from earlier loads.
                parameter.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingParameter, parameter.ParameterNo, ModelObjectType.Domain, m_model.DomainDictionary, parameter.m_domainNo);
            }
            foreach (Result result in m_addedProcessingResultDictionary.Values)
            {
                result.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingResult, result.ResultNo, ModelObjectType.TextTag, m_model.TextTagDictionary, result.m_textNo);
                result.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingResult, result.ResultNo, ModelObjectType.Domain, m_model.DomainDictionary, result.m_domainNo);
            }
            foreach (Result rowResult in m_addedProcessingRowResultDictionary.Values)
            {
                rowResult.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingRowResult, rowResult.ResultNo, ModelObjectType.TextTag, m_model.TextTagDictionary, rowResult.m_textNo);
                rowResult.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ProcessingRowResult, rowResult.ResultNo, ModelObjectType.Domain, m_model.DomainDictionary, rowResult.m_domainNo);
            }
            foreach (Report report in m_addedReportDictionary.Values)
            {
                report.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.TextTag, m_model.TextTagDictionary, report.m_textNo);
                report.DescriptionTextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.TextTag, m_model.TextTagDictionary, report.m_descriptionTextNo);
                // The report's Relation is searched among the relations that start at its sub
                // table, so it is only resolved when the sub table is found; otherwise Relation is
                // not assigned.
                Table subTable = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.Table, m_model.TableDictionary, report.m_subTableNo);
                if (subTable != null)
                {
                    report.SubTable = subTable;
                    report.Relation = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.Relation, subTable.FromRelationDictionary, report.m_relationNo);
                }
                // Form types come from the model-wide dictionary, so a report can use a form type
                // from an earlier load; the alternative form type follows the same rule.
                report.FormType = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.FormType, m_model.FormTypeDictionary, report.m_formTypeNo);
                report.AlternativeFormType = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.Report, report.ReportNo, ModelObjectType.FormType, m_model.FormTypeDictionary, report.m_alternativeFormTypeNo);
            }
            foreach (Node node in m_addedReportNodeDictionary.Values)
            {
                node.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportNode, node.NodeNo, ModelObjectType.TextTag, m_model.TextTagDictionary, node.m_textNo);
            }
            foreach (Parameter parameter in m_addedReportParameterDictionary.Values)
            {
                parameter.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportParameter, parameter.ParameterNo, ModelObjectType.TextTag, m_model.TextTagDictionary, parameter.m_textNo);
                parameter.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportParameter, parameter.ParameterNo, ModelObjectType.Domain, m_model.DomainDictionary, parameter.m_domainNo);
            }
            foreach (Result result in m_addedReportResultDictionary.Values)
            {
                result.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportResult, result.ResultNo, ModelObjectType.TextTag, m_model.TextTagDictionary, result.m_textNo);
                result.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportResult, result.ResultNo, ModelObjectType.Domain, m_model.DomainDictionary, result.m_domainNo);
            }
            foreach (Result rowResult in m_addedReportRowResultDictionary.Values)
            {
                rowResult.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportRowResult, rowResult.ResultNo, ModelObjectType.TextTag, m_model.TextTagDictionary, rowResult.m_textNo);
                rowResult.Domain = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.ReportRowResult, rowResult.ResultNo, ModelObjectType.Domain, m_model.DomainDictionary, rowResult.m_domainNo);
            }
            foreach (MacroFunction macroFunction in m_addedMacroFunctionDictionary.Values)
            {
                macroFunction.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.MacroFunction, macroFunction.MacroFunctionNo, ModelObjectType.TextTag, m_model.TextTagDictionary, macroFunction.m_textNo);
                // A macro function's table is optional and looked up model-wide; zero leaves Table
                // null.
                macroFunction.Table = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.MacroFunction, macroFunction.MacroFunctionNo, ModelObjectType.Table, m_model.TableDictionary, macroFunction.m_tableNo);
            }
            foreach (FormType formType in m_addedFormTypeDictionary.Values)
            {
                formType.TextTag = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.FormType, formType.FormTypeNo, ModelObjectType.TextTag, m_model.TextTagDictionary, formType.m_textNo);
                foreach (long macroFunctionNo in formType.m_macroFunctionNos)
                {
                    // Macro functions are looked up model-wide, not only among this call's macro
                    // functions; resolved ones go into both the list and the dictionary.
                    MacroFunction macroFunction = this.GetReferencedObject_OrAddErrorIfInvalidReference(ModelObjectType.FormType, formType.FormTypeNo, ModelObjectType.MacroFunction, m_model.MacroFunctionDictionary, macroFunctionNo);
                    if (macroFunction != null)
                    {
                        formType.m_macroFunctions.Add(macroFunction);
                        formType.MacroFunctionDictionary.Add(macroFunction.MacroFunctionNo, macroFunction);
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the parent of a processing tree item. A non-zero parent node number takes
        /// precedence and must name a processing node from this call. Otherwise a non-zero owner
        /// number names a processing from this call, and its RootNode is used. With both numbers
        /// zero it returns null without an error, and the item stays unattached. Example:
        /// parentNodeNo 0 and ownerJobNo 15 attach to processing 15's root node.
        /// </summary>
        private Node GetProcessingParentNode_OrAddErrorIfInvalidReference(ModelObjectType referencingType, long referencingNo, long ownerJobNo, long parentNodeNo)
        {
            Node parentNode = null;
            if (parentNodeNo != 0)
            {
                // Only nodes read in this call are searched, so a parent node from an earlier load
                // yields an InvalidModelReference.
                parentNode = this.GetReferencedObject_OrAddErrorIfInvalidReference<Node>(referencingType, referencingNo, ModelObjectType.ProcessingNode, m_addedProcessingNodeDictionary, parentNodeNo);
            }
            else if (ownerJobNo != 0)
            {
                // The owning processing must also come from this call.
                Processing parentProcessing = this.GetReferencedObject_OrAddErrorIfInvalidReference<Processing>(referencingType, referencingNo, ModelObjectType.Processing, m_addedProcessingDictionary, ownerJobNo);
                if (parentProcessing != null)
                    parentNode = parentProcessing.RootNode;
            }
            return parentNode;
        }
        /// <summary>
        /// Same rule as the processing version, applied to report nodes and reports read in this
        /// call.
        /// </summary>
        private Node GetReportParentNode_OrAddErrorIfInvalidReference(ModelObjectType referencingType, long referencingNo, long ownerJobNo, long parentNodeNo)
        {
            Node parentNode = null;
            if (parentNodeNo != 0)
            {
                parentNode = this.GetReferencedObject_OrAddErrorIfInvalidReference<Node>(referencingType, referencingNo, ModelObjectType.ReportNode, m_addedReportNodeDictionary, parentNodeNo);
            }
            else if (ownerJobNo != 0)
            {
                Report parentReport = this.GetReferencedObject_OrAddErrorIfInvalidReference<Report>(referencingType, referencingNo, ModelObjectType.Report, m_addedReportDictionary, ownerJobNo);
                if (parentReport != null)
                    parentNode = parentReport.RootNode;
            }
            return parentNode;
        }
        /// <summary>
        /// Shared lookup for every reference. Zero means no reference and returns null (the
        /// default) with no error. A non-zero number missing from referenceDictionary adds an
        /// InvalidModelReference naming the referencing object and the missing number, then returns
        /// null. Callers get null in both cases and can tell them apart only through m_errors.
        /// </summary>
        private TRefObj GetReferencedObject_OrAddErrorIfInvalidReference<TRefObj>(ModelObjectType modelObjectType, long referencingModelNo, ModelObjectType referencedModelObjectType, Dictionary<long, TRefObj> referenceDictionary, long referencedModelNo)
        {
            if (referencedModelNo == 0)
                return default(TRefObj);

            // TryGetValue reports a missing key through its return value instead of the exception
            // the indexer would throw.
            if (!referenceDictionary.TryGetValue(referencedModelNo, out TRefObj referencedObject))
            {
                m_errors.Add(new InvalidModelReference(modelObjectType, referencingModelNo, referencedModelObjectType, referencedModelNo));
                return default(TRefObj);
            }
            return referencedObject;
        }
    }
}
