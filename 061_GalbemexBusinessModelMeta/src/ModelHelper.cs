/*
 * Edits an in-memory Model and converts parts of it to and from byte form. Each Add method looks
 * up the target contribution by its combined vendor-and-contribution key and draws a new number
 * for the object from that contribution. It then registers the object in its owner's list and in
 * the owner's number-keyed dictionary, and sometimes in a model-wide dictionary as well. The
 * Delete methods undo those registrations, so each list and its dictionary must be changed
 * together. Serialization is delegated to the Compression and Decompression classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
    public sealed class ModelHelper
    {
        /// <summary>
        /// Instances are built only through this private constructor and Create, and each wraps one
        /// Model that every method edits.
        /// </summary>
        private ModelHelper(Model model)
        {
            Model = model;
        }

        private static ModelHelper Create(Model model)
        {
            return new ModelHelper(model);
        }

        /// <summary>
        /// Returns the bytes that ModelRuntimeCompression produces for the whole model.
        /// </summary>
        public byte[] GetModelRuntimeCompression()
        {
            ModelRuntimeCompression modelRuntimeCompression = new ModelRuntimeCompression(Model);
            return modelRuntimeCompression.ToBytes();
        }

        /// <summary>
        /// Produces the binary contributions record; ReadContributionsInformation reads that format
        /// back.
        /// </summary>
        public byte[] GenerateContributionsInformation()
        {
            ContributionsInfoCompression contributionsInfoCompression = new ContributionsInfoCompression(Model);
            return contributionsInfoCompression.ToBytes();
        }

        /// <summary>
        /// The decompressor parses everything in its constructor, so the result is complete as soon
        /// as it is constructed.
        /// </summary>
        public ContributionsInformation ReadContributionsInformation(byte[] contributionsInformationData)
        {
            ContributionsInfoDecompression contributionsInfoDecompression = new ContributionsInfoDecompression(contributionsInformationData);
            return contributionsInfoDecompression.m_contributionsInformation;
        }

        /// <summary>
        /// The database type must already be a key in Model.DatabaseTypeDictionary. Only that
        /// type's meta information is compressed.
        /// </summary>
        public byte[] GenerateMetaInformation(DatabaseTypeNo databaseTypeNo)
        {
            MetaInfoCompression metaInfoCompression = new MetaInfoCompression(Model.DatabaseTypeDictionary[databaseTypeNo]);
            return metaInfoCompression.ToBytes();
        }

        public MetaInformation ReadMetaInformation(byte[] metaInfoData)
        {
            MetaInfoDecompression metaInfoDecompression = new MetaInfoDecompression(metaInfoData);
            return metaInfoDecompression.m_metaInformation;
        }

        /// <summary>
        /// Contributions are keyed by the value ModelNoComposition builds from vendorNo and
        /// contributionNo. If that key is already taken, null is returned and the model is left
        /// unchanged.
        /// </summary>
        public Contribution AddContribution(short vendorNo, short contributionNo, string name)
        {
            int vendorNoAndContributionNo = ModelNoComposition.GetVendorNoAndContributionNo(vendorNo, contributionNo);
            if (Model.ContributionDictionary.ContainsKey(vendorNoAndContributionNo))
                return null;
            // A new contribution is added to both m_contributions and ContributionDictionary so
            // the two stay in step.
            Contribution contribution = new Contribution();
            contribution.VendorNo = vendorNo;
            contribution.ContributionNo = contributionNo;
            contribution.Name = name;
            Model.m_contributions.Add(contribution);
            Model.ContributionDictionary.Add(vendorNoAndContributionNo, contribution);
            return contribution;
        }

        /// <summary>
        /// The key is rebuilt from the contribution's current numbers. If VendorNo or
        /// ContributionNo changed after it was added, the dictionary entry under the old key is not
        /// removed.
        /// </summary>
        public void DeleteContribution(Contribution contribution)
        {
            int vendorNoAndContributionNo = ModelNoComposition.GetVendorNoAndContributionNo(contribution.VendorNo, contribution.ContributionNo);
            Model.m_contributions.Remove(contribution);
            Model.ContributionDictionary.Remove(vendorNoAndContributionNo);
        }

        /// <summary>
        /// Stores nextAvailableNumber for the given model object type in the contribution's
        /// m_nextModelNumbers.
        /// </summary>
        public void SetNextAvailableNumber(Contribution contribution, ModelObjectType modelObjectType, long nextAvailableNumber)
        {
            contribution.m_nextModelNumbers[modelObjectType] = nextAvailableNumber;
        }

        /// <summary>
        /// The output format follows the file extension. A path ending in .xml, in any letter case,
        /// is passed to ModelContributionCompression.SaveContribution as XML, and this method
        /// writes nothing more. For any other extension, the compressed bytes are written to
        /// filePath afterwards, replacing an existing file.
        /// </summary>
        public void SaveContribution(int vendorNoAndContributionNo, string filePath)
        {
            Compression compression;
            // A null or empty path is rejected before any compression work starts.
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("Must specify a file path", "filePath");
            bool saveAsXml = Path.GetExtension(filePath).ToUpper(CultureInfo.InvariantCulture) == ".XML";
            compression = new ModelContributionCompression();
            compression.EnableLogging = true;
            (compression as ModelContributionCompression).SaveContribution(Model, vendorNoAndContributionNo, filePath, saveAsXml);
            if (!saveAsXml)
                File.WriteAllBytes(filePath, compression.ToBytes());
        }

        /// <summary>
        /// Loads text tags from a mapping XML file. The root element must hold a Texts element
        /// whose Mapping children carry Identifier, Number, Grouping and InternalNo attributes. A
        /// missing element or attribute throws, and the numbers are parsed with the invariant
        /// culture.
        /// </summary>
        public void TempLoadTextTagsFromMappingFile(string mappingFilePath)
        {
            XmlDocument mappingXmlDocument = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // during loading.
            mappingXmlDocument.XmlResolver = null;
            mappingXmlDocument.Load(mappingFilePath);
            foreach (XmlNode textNode in mappingXmlDocument.DocumentElement.SelectSingleNode("Texts").SelectNodes("Mapping"))
            {
                TextTag textTag = new TextTag();
                textTag.Identifier = textNode.Attributes["Identifier"].Value;
                textTag.TextNo = long.Parse(textNode.Attributes["Number"].Value, CultureInfo.InvariantCulture);
                textTag.Group = textNode.Attributes["Grouping"].Value;
                textTag.TmpTextInternalNo = int.Parse(textNode.Attributes["InternalNo"].Value, CultureInfo.InvariantCulture);
                // Tags are keyed by TextNo. A mapping whose number is already in the model is
                // skipped, so existing tags and the first mapping for each number are kept.
                if (!Model.TextTagDictionary.ContainsKey(textTag.TextNo))
                {
                    Model.m_textTags.Add(textTag);
                    Model.TextTagDictionary.Add(textTag.TextNo, textTag);
                }
            }
        }

        /// <summary>
        /// The contribution key must exist in ContributionDictionary. The tag's TextNo comes from
        /// that contribution's TextTag number sequence.
        /// </summary>
        public TextTag AddTextTag(int vendorNoAndContributionNo, string group, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            TextTag textTag = new TextTag();
            textTag.Identifier = identifier;
            textTag.TextNo = contribution.GetNextAvailableModelNumber(ModelObjectType.TextTag, true, true);
            textTag.Group = group;
            // The tag is registered in both the model list and TextTagDictionary; DeleteTextTag
            // removes it from both.
            Model.m_textTags.Add(textTag);
            Model.TextTagDictionary.Add(textTag.TextNo, textTag);
            return textTag;
        }

        public void DeleteTextTag(TextTag textTag)
        {
            Model.m_textTags.Remove(textTag);
            Model.TextTagDictionary.Remove(textTag.TextNo);
        }

        /// <summary>
        /// The command number comes from the contribution's GeneralCommand sequence and is also the
        /// key in Model.GeneralCommandDictionary.
        /// </summary>
        public GeneralCommand AddGeneralCommand(int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            GeneralCommand generalCommand = new GeneralCommand();
            generalCommand.Model = Model;
            generalCommand.Identifier = identifier;
            generalCommand.GeneralCommandNo = contribution.GetNextAvailableModelNumber(ModelObjectType.GeneralCommand, true, true);
            Model.GeneralCommandDictionary.Add(generalCommand.GeneralCommandNo, generalCommand);
            Model.m_generalCommands.Add(generalCommand);
            return generalCommand;
        }

        public void DeleteGeneralCommand(GeneralCommand generalCommand)
        {
            Model.m_generalCommands.Remove(generalCommand);
            Model.GeneralCommandDictionary.Remove(generalCommand.GeneralCommandNo);
        }

        /// <summary>
        /// The domain is registered in three places, each keyed by DomainNo: the domain type's
        /// list, the domain type's dictionary and the model-wide DomainDictionary.
        /// </summary>
        public Domain AddDomain(DomainType domainType, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Domain domain = new Domain();
            domain.Model = Model;
            domain.DomainType = domainType;
            domain.Identifier = identifier;
            domain.DomainNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Domain, true, true);
            domainType.m_domains.Add(domain);
            domainType.DomainDictionary.Add(domain.DomainNo, domain);
            Model.DomainDictionary.Add(domain.DomainNo, domain);
            return domain;
        }

        /// <summary>
        /// Besides unregistering the domain, this detaches every column in every table of
        /// Model.TableDictionary that points at it. Both the Domain reference and m_domainNo are
        /// cleared, the latter to 0.
        /// </summary>
        public void DeleteDomain(Domain domain)
        {
            DomainType domainType = domain.DomainType;
            domainType.m_domains.Remove(domain);
            domainType.DomainDictionary.Remove(domain.DomainNo);
            Model.DomainDictionary.Remove(domain.DomainNo);
            foreach (Table table in Model.TableDictionary.Values)
            {
                foreach (Column column in table.Columns)
                {
                    if (column.Domain == domain)
                    {
                        column.Domain = null;
                        column.m_domainNo = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Members are keyed by their value within the domain, not by a generated number. A
        /// duplicate valueOrFlag returns null: adding value 4 twice returns the member the first
        /// time and null the second.
        /// </summary>
        public DomainMember AddDomainMember(Domain domain, int vendorNoAndContributionNo, string identifier, long valueOrFlag)
        {
            if (domain.DomainMemberDictionary.ContainsKey(valueOrFlag))
                return null;
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            DomainMember domainMember = new DomainMember();
            domainMember.Model = Model;
            domainMember.Domain = domain;
            domainMember.Identifier = identifier;
            domainMember.ValueNo = valueOrFlag;
            domain.m_domainMembers.Add(domainMember);
            domain.DomainMemberDictionary.Add(domainMember.ValueNo, domainMember);
            return domainMember;
        }

        public void DeleteDomainMember(DomainMember domainMember)
        {
            Domain domain = domainMember.Domain;
            domain.m_domainMembers.Remove(domainMember);
            domain.DomainMemberDictionary.Remove(domainMember.ValueNo);
        }

        /// <summary>
        /// parentFolder must not be null. The new folder is registered in the parent's child list
        /// and dictionary and in Model.FolderDictionary.
        /// </summary>
        public Folder AddFolder(Folder parentFolder, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Folder folder = new Folder();
            folder.Model = Model;
            folder.ParentFolder = parentFolder;
            folder.Identifier = identifier;
            folder.FolderNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Folder, true, true);
            parentFolder.m_childFolders.Add(folder);
            parentFolder.ChildFolderDictionary.Add(folder.FolderNo, folder);
            Model.FolderDictionary.Add(folder.FolderNo, folder);
            return folder;
        }

        /// <summary>
        /// A folder without a parent is only removed from Model.FolderDictionary. Any table whose
        /// Folder is this folder is left with a null Folder.
        /// </summary>
        public void DeleteFolder(Folder folder)
        {
            Model.FolderDictionary.Remove(folder.FolderNo);
            Folder parentFolder = folder.ParentFolder;
            if (parentFolder != null)
            {
                parentFolder.m_childFolders.Remove(folder);
                parentFolder.ChildFolderDictionary.Remove(folder.FolderNo);
            }
            foreach (Table table in Model.TableDictionary.Values)
                if (table.Folder == folder)
                    table.Folder = null;
        }

        /// <summary>
        /// After the table is registered in the database type and the model, AddControlColumns
        /// gives it copies of the control columns. The new table is already in TableDictionary at
        /// that point, so that dictionary is not empty.
        /// </summary>
        public Table AddTable(DatabaseType databaseType, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Table table = new Table();
            table.Model = Model;
            table.DatabaseType = databaseType;
            table.Identifier = identifier;
            table.TableNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Table, true, true);
            databaseType.m_tables.Add(table);
            databaseType.TableDictionary.Add(table.TableNo, table);
            Model.TableDictionary.Add(table.TableNo, table);
            AddControlColumns(table);
            return table;
        }

        /// <summary>
        /// The table is removed from its database type's collections and from the model dictionary
        /// reached through table.Model.
        /// </summary>
        public void DeleteTable(Table table)
        {
            DatabaseType databaseType = table.DatabaseType;
            databaseType.m_tables.Remove(table);
            databaseType.TableDictionary.Remove(table.TableNo);
            table.Model.TableDictionary.Remove(table.TableNo);
        }

        /// <summary>
        /// The column is appended to its own table's primary key list, in call order. Adding the
        /// same column twice is not checked here.
        /// </summary>
        public void AddPrimaryKeyColumn(Column column)
        {
            column.Table.m_primaryKeyColumns.Add(column);
        }

        public void ClearPrimaryKeyColumns(Table table)
        {
            table.m_primaryKeyColumns.Clear();
        }

        public void AddStandardVisibleColumn(Column column)
        {
            column.Table.m_standardVisibleColumns.Add(column);
        }

        public void ClearStandardVisibleColumns(Table table)
        {
            table.m_standardVisibleColumns.Clear();
        }

        /// <summary>
        /// Uses whichever table Model.TableDictionary enumerates first as the template and copies
        /// its control columns. If the dictionary is empty, nothing is added. A template whose
        /// control column is null gives null for that column.
        /// </summary>
        public void AddControlColumns(Table table)
        {
            Table tempSystemTable = null;
            foreach (long tableNo in Model.TableDictionary.Keys)
            {
                tempSystemTable = Model.TableDictionary[tableNo];
                break;
            }
            if (tempSystemTable == null)
                return;
            table.CreatedDateColumn = AddControlColumn(table, tempSystemTable.CreatedDateColumn);
            table.CreatedTimeColumn = AddControlColumn(table, tempSystemTable.CreatedTimeColumn);
            table.CreatedByUserColumn = AddControlColumn(table, tempSystemTable.CreatedByUserColumn);
            table.ChangedDateColumn = AddControlColumn(table, tempSystemTable.ChangedDateColumn);
            table.ChangedTimeColumn = AddControlColumn(table, tempSystemTable.ChangedTimeColumn);
            table.ChangedByUserColumn = AddControlColumn(table, tempSystemTable.ChangedByUserColumn);
            table.EditStatusColumn = AddControlColumn(table, tempSystemTable.EditStatusColumn);
            table.ProcessNoColumn = AddControlColumn(table, tempSystemTable.ProcessNoColumn);
            table.CheckSumColumn = AddControlColumn(table, tempSystemTable.CheckSumColumn);
        }

        /// <summary>
        /// The contribution key is derived from the table's number, so control columns draw their
        /// numbers from the table's contribution rather than the template's. The identifier, text
        /// tag, SQL name, domain, access settings and alternative identifier are then copied from
        /// the template column.
        /// </summary>
        private Column AddControlColumn(Table table, Column srcColumn)
        {
            if (srcColumn == null)
                return null;
            int vendorNoAndContributionNo = ModelNoComposition.GetVendorNoAndContributionNo(table.TableNo);
            Column column = AddColumn(table, vendorNoAndContributionNo, srcColumn.Identifier);
            column.TextTag = srcColumn.TextTag;
            column.SqlName = srcColumn.SqlName;
            column.Domain = srcColumn.Domain;
            column.ReadAccess = srcColumn.ReadAccess;
            column.WriteAccess = srcColumn.WriteAccess;
            column.AltBigIdentifier = srcColumn.AltBigIdentifier;
            return column;
        }

        /// <summary>
        /// Adds a Column to the Table and sets up its number and identifier
        /// and adds it to the Table ColumnDictionary.
        /// </summary>
        public Column AddColumn(Table table, int vendorNoAndContributionNo, string identifier)
        {
            // The contribution must exist. The column number comes from its Column sequence, and
            // the column is registered only in the table's list and dictionary.
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Column column = new Column();
            column.Table = table;
            column.Identifier = identifier;
            column.ColumnNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Column, true, true);
            table.m_columns.Add(column);
            table.ColumnDictionary.Add(column.ColumnNo, column);
            return column;
        }

        /// <summary>
        /// This removes a Column from the Table.
        /// Links (Domain, TextTag etcetera) pointing to the Column must
        /// be taken care of by the caller.
        /// </summary>
        public bool DeleteColumn(Column column)
        {
            // A column that is not registered under its number in its table, for example one
            // already deleted, returns false without any change.
            if (!column.Table.ColumnDictionary.ContainsKey(column.ColumnNo))
                return false;

            column.Table.m_columns.Remove(column);
            column.Table.ColumnDictionary.Remove(column.ColumnNo);
            return true;
        }

        /// <summary>
        /// The relation number comes from the contribution's Relation sequence, and the relation is
        /// registered as a from-relation of the given table.
        /// </summary>
        public Relation AddRelation(Table table, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Relation relation = new Relation();
            relation.Identifier = identifier;
            relation.RelationNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Relation, true, true);
            relation.FromTable = table;
            table.m_fromRelations.Add(relation);
            table.FromRelationDictionary.Add(relation.RelationNo, relation);
            Table toTable = Model.GetTableIfAny(relation.m_toTableNo);
            if (toTable != null)
            {
                table.m_toRelations.Add(relation);
                table.ToRelationDictionary.Add(relation.RelationNo, relation);
            }
            return relation;
        }

        /// <summary>
        /// The relation is removed from its from-table and, when ToTable is set, from that table's
        /// to-relation list and dictionary.
        /// </summary>
        public void DeleteRelation(Relation relation)
        {
            Table fromTable = relation.FromTable;
            fromTable.m_fromRelations.Remove(relation);
            fromTable.FromRelationDictionary.Remove(relation.RelationNo);
            Table toTable = relation.ToTable;
            if (toTable != null)
            {
                toTable.m_toRelations.Remove(relation);
                toTable.ToRelationDictionary.Remove(relation.RelationNo);
            }
        }

        /// <summary>
        /// Only the ToTable property is assigned here; this method does not touch any table's
        /// relation collections.
        /// </summary>
        public void SetRelationToTable(Relation relation, Table toTable)
        {
            relation.ToTable = toTable;
        }

        /// <summary>
        /// Indexes are registered only on their table, keyed by the number drawn from the
        /// contribution's Index sequence.
        /// </summary>
        public Index AddIndex(Table table, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Index index = new Index();
            index.Table = table;
            index.Identifier = identifier;
            index.IndexNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Index, true, true);
            table.m_indexes.Add(index);
            table.IndexDictionary.Add(index.IndexNo, index);
            return index;
        }

        public void DeleteIndex(Index index)
        {
            index.Table.m_indexes.Remove(index);
            index.Table.IndexDictionary.Remove(index.IndexNo);
        }

        /// <summary>
        /// The root node's owner job number is set to the new processing number, which nodes,
        /// parameters and results added directly under the root then copy.
        /// </summary>
        public Processing AddProcessing(Table table, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Processing processing = new Processing();
            processing.Model = Model;
            processing.Table = table;
            processing.Identifier = identifier;
            processing.ProcessingNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Processing, true, true);
            processing.RootNode.m_ownerJobNo = processing.ProcessingNo;
            table.m_processings.Add(processing);
            table.ProcessingDictionary.Add(processing.ProcessingNo, processing);
            return processing;
        }

        public void DeleteProcessing(Processing processing)
        {
            Table table = processing.Table;
            table.m_processings.Remove(processing);
            table.ProcessingDictionary.Remove(processing.ProcessingNo);
        }

        /// <summary>
        /// As with processings, the root node takes the report number so that direct children of
        /// the root can copy it.
        /// </summary>
        public Report AddReport(Table table, int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Report report = new Report();
            report.Model = Model;
            report.Table = table;
            report.Identifier = identifier;
            report.ReportNo = contribution.GetNextAvailableModelNumber(ModelObjectType.Report, true, true);
            report.RootNode.m_ownerJobNo = report.ReportNo;
            table.m_reports.Add(report);
            table.ReportDictionary.Add(report.ReportNo, report);
            return report;
        }

        public void DeleteReport(Report report)
        {
            Table table = report.Table;
            table.m_reports.Remove(report);
            table.ReportDictionary.Remove(report.ReportNo);
        }

        /// <summary>
        /// Node numbers come from the ReportNode sequence when the owner is a Report, and from
        /// ProcessingNode for any other job.
        /// </summary>
        public Node AddNode(Job ownerJob, Node parentNode, int vendorNoAndContributionNo, string identifier)
        {
            ModelObjectType modelObjectType = ownerJob is Report ? ModelObjectType.ReportNode : ModelObjectType.ProcessingNode;
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            // A null parentNode means the node goes directly under the job's root node.
            if (parentNode == null)
                parentNode = ownerJob.RootNode;
            Node node = new Node();
            node.Model = Model;
            node.ParentNode = parentNode;
            // Only direct children of a root get the owner job number; deeper nodes get 0. For
            // example, a node under the root of processing 12 gets 12, and its own child gets 0.
            node.m_ownerJobNo = parentNode.IsRoot ? parentNode.m_ownerJobNo : 0;
            node.Identifier = identifier;
            node.NodeNo = contribution.GetNextAvailableModelNumber(modelObjectType, true, true);
            parentNode.m_childNodes.Add(node);
            parentNode.ChildNodeDictionary.Add(node.NodeNo, node);
            return node;
        }

        /// <summary>
        /// The root node has no parent, so a request to delete it is ignored.
        /// </summary>
        public void DeleteNode(Node node)
        {
            Node parentNode = node.ParentNode;
            if (parentNode == null)
                return; // Cannot delete root node
            parentNode.m_childNodes.Remove(node);
            parentNode.ChildNodeDictionary.Remove(node.NodeNo);
        }

        /// <summary>
        /// Unlike AddNode, this uses parentNode directly, so it must not be null. The owner job
        /// number rule is the same: direct children of a root get it and other parameters get 0.
        /// </summary>
        public Parameter AddParameter(Job ownerJob, Node parentNode, int vendorNoAndContributionNo, string identifier)
        {
            ModelObjectType modelObjectType = ownerJob is Report ? ModelObjectType.ReportParameter : ModelObjectType.ProcessingParameter;
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Parameter parameter = new Parameter();
            parameter.Model = Model;
            parameter.ParentNode = parentNode;
            parameter.m_ownerJobNo = parentNode.IsRoot ? parentNode.m_ownerJobNo : 0;
            parameter.Identifier = identifier;
            parameter.ParameterNo = contribution.GetNextAvailableModelNumber(modelObjectType, true, true);
            parentNode.m_parameters.Add(parameter);
            parentNode.ParameterDictionary.Add(parameter.ParameterNo, parameter);
            return parameter;
        }

        public void DeleteParameter(Parameter parameter)
        {
            Node parentNode = parameter.ParentNode;
            parentNode.m_parameters.Remove(parameter);
            parentNode.ParameterDictionary.Remove(parameter.ParameterNo);
        }

        /// <summary>
        /// Regular results use the ReportResult or ProcessingResult sequence and go into the node's
        /// m_results and ResultDictionary.
        /// </summary>
        public Result AddResult(Job ownerJob, Node parentNode, int vendorNoAndContributionNo, string identifier)
        {
            ModelObjectType modelObjectType = ownerJob is Report ? ModelObjectType.ReportResult : ModelObjectType.ProcessingResult;
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Result result = new Result();
            result.Model = Model;
            result.ParentNode = parentNode;
            result.m_ownerJobNo = parentNode.IsRoot ? parentNode.m_ownerJobNo : 0;
            result.Identifier = identifier;
            result.ResultNo = contribution.GetNextAvailableModelNumber(modelObjectType, true, true);
            parentNode.m_results.Add(result);
            parentNode.ResultDictionary.Add(result.ResultNo, result);
            return result;
        }

        /// <summary>
        /// Row results and regular results live in separate collections on the same node. Row
        /// results are checked first by scanning their values, and a match is removed only from the
        /// row-result collections.
        /// </summary>
        public void DeleteResult(Result result)
        {
            Node parentNode = result.ParentNode;
            if (parentNode.RowResultDictionary.ContainsValue(result))
            {
                parentNode.m_rowResults.Remove(result);
                parentNode.RowResultDictionary.Remove(result.ResultNo);
                return;
            }
            parentNode.m_results.Remove(result);
            parentNode.ResultDictionary.Remove(result.ResultNo);
        }

        /// <summary>
        /// Works like AddResult but uses the row-result number sequences and the node's row-result
        /// collections, which DeleteResult checks first.
        /// </summary>
        public Result AddRowResult(Job ownerJob, Node parentNode, int vendorNoAndContributionNo, string identifier)
        {
            ModelObjectType modelObjectType = ownerJob is Report ? ModelObjectType.ReportRowResult : ModelObjectType.ProcessingRowResult;
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            Result result = new Result();
            result.Model = Model;
            result.ParentNode = parentNode;
            result.m_ownerJobNo = parentNode.IsRoot ? parentNode.m_ownerJobNo : 0;
            result.Identifier = identifier;
            result.ResultNo = contribution.GetNextAvailableModelNumber(modelObjectType, true, true);
            parentNode.m_rowResults.Add(result);
            parentNode.RowResultDictionary.Add(result.ResultNo, result);
            return result;
        }

        /// <summary>
        /// The function number comes from the contribution's MacroFunction sequence and keys
        /// Model.MacroFunctionDictionary.
        /// </summary>
        public MacroFunction AddMacroFunction(int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            MacroFunction macroFunction = new MacroFunction();
            macroFunction.Model = Model;
            macroFunction.Identifier = identifier;
            macroFunction.MacroFunctionNo = contribution.GetNextAvailableModelNumber(ModelObjectType.MacroFunction, true, true);
            Model.MacroFunctionDictionary.Add(macroFunction.MacroFunctionNo, macroFunction);
            Model.m_macroFunctions.Add(macroFunction);
            return macroFunction;
        }

        public void DeleteMacroFunction(MacroFunction macroFunction)
        {
            Model.m_macroFunctions.Remove(macroFunction);
            Model.MacroFunctionDictionary.Remove(macroFunction.MacroFunctionNo);
        }

        /// <summary>
        /// The form type number comes from the contribution's FormType sequence and keys
        /// Model.FormTypeDictionary.
        /// </summary>
        public FormType AddFormType(int vendorNoAndContributionNo, string identifier)
        {
            Contribution contribution = Model.ContributionDictionary[vendorNoAndContributionNo];
            FormType formType = new FormType();
            formType.Model = Model;
            formType.Identifier = identifier;
            formType.FormTypeNo = contribution.GetNextAvailableModelNumber(ModelObjectType.FormType, true, true);
            Model.FormTypeDictionary.Add(formType.FormTypeNo, formType);
            Model.m_formTypes.Add(formType);
            return formType;
        }

        public void DeleteFormType(FormType formType)
        {
            Model.m_formTypes.Remove(formType);
            Model.FormTypeDictionary.Remove(formType.FormTypeNo);
        }

        /// <summary>
        /// The model this helper edits, assigned by the constructor.
        /// </summary>
        Model Model
        {
            get;
            set;
        }
    }
}
