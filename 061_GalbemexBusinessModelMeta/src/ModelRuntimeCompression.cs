/*
 * Serializes a Model into one flat sequence through the base class's AddInt32, AddString and
 * Compress helpers. Two header values come first, then contributions, text tags, cultures, general
 * commands, domain types, the folder tree, database types, macro functions and form types, in that
 * order. Each collection is written as its Count followed by its items, and nested collections
 * follow their owner. Changing the order or what is written changes the layout of the output.
 */
using System;
using xml = System.Xml;
namespace Galbemex.BusinessModel.Meta
{
	/// <summary>
	/// Represents the runtime compression of the meta model.
	/// </summary>
    internal class ModelRuntimeCompression:ModelCompression
    {
        #region Constructor / Destructor

		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		internal ModelRuntimeCompression(Model model):base(true)
        {
            // The two static values are written ahead of all model data.
            this.AddInt32(ModelRuntimeCompression.META_MODEL_VERSION_HEADER);
            this.AddInt32(ModelRuntimeCompression.META_MODEL_VERSION_NO);
            // This is the count-prefix pattern used throughout. Three contributions, for example,
            // write 3 and then three contribution entries.
            this.AddInt32(model.Contributions.Count);
            foreach (Contribution contribution in model.Contributions)
            {
                this.CompressContribution(contribution);
            }
            this.AddInt32(model.TextTags.Count);
            foreach (TextTag textTag in model.TextTags)
            {
                this.CompressTextTag(textTag);
            }
            this.AddInt32(model.Cultures.Count);
            foreach (Culture culture in model.Cultures)
            {
                // Cultures are written inline here rather than through a Compress helper: id,
                // parent id, then the translation reference count followed by each file path.
                this.AddInt32(culture.CultureId);
                this.AddInt32(culture.ParentCultureId);
                this.AddInt32(culture.TranslationReferences.Count);
                foreach (TranslationReference trref in culture.TranslationReferences)
                {
                    this.AddString(trref.TranslationFilePath);
                }
            }
            this.AddInt32(model.GeneralCommands.Count);
            foreach (GeneralCommand generalCommand in model.GeneralCommands)
            {
                this.CompressGeneralCommand(generalCommand);
            }
            this.AddInt32(model.DomainTypes.Count);
            foreach (DomainType domainType in model.DomainTypes)
            {
                // The domain type's entry comes before its domains. Each domain is then written as
                // its data, its member count and its members.
                this.CompressDomainType(domainType);
                this.AddInt32(domainType.Domains.Count);
                foreach (Domain domain in domainType.Domains)
                {
                    this.CompressDomain(domain);
                    this.AddInt32(domain.DomainMembers.Count);
                    foreach (DomainMember domainMember in domain.DomainMembers)
                    {
                        this.CompressDomainMember(domainMember);
                    }
                }
            }
            // The root folder's own data is not written. Only its child count and its descendants
            // are.
            this.CompressFolder_Recursion(model.RootFolder);
            this.AddInt32(model.DatabaseTypes.Count);
            foreach (DatabaseType databaseType in model.DatabaseTypes)
            {
                this.CompressDatabaseType(databaseType);
                this.AddInt32(databaseType.Tables.Count);
                foreach (Table table in databaseType.Tables)
                {
                    // A table's data, written by CompressTable on the last line of this loop,
                    // comes after its columns, relations, indexes, processings and reports. This
                    // is the reverse of domain types, whose entry precedes their children.
                    this.AddInt32(table.Columns.Count);
                    foreach (Column column in table.Columns)
                    {
                        this.CompressColumn(column);
                    }
                    // Only FromRelations are written for each table.
                    this.AddInt32(table.FromRelations.Count);
                    foreach (Relation relation in table.FromRelations)
                    {
                        this.CompressRelation(relation);
                    }
                    this.AddInt32(table.Indexes.Count);
                    foreach (Index index in table.Indexes)
                    {
                        this.CompressIndex(index);
                    }
                    this.AddInt32(table.Processings.Count);
                    foreach (Processing processing in table.Processings)
                    {
                        this.CompressProcessing(processing);
                        // Each processing entry is followed immediately by its whole node tree.
                        // Reports below do the same.
                        this.CompressNode_Recursion(processing.RootNode);
                    }
                    this.AddInt32(table.Reports.Count);
                    foreach (Report report in table.Reports)
                    {
                        this.CompressReport(report);
                        this.CompressNode_Recursion(report.RootNode);
                    }
                    this.CompressTable(table);
                }
            }
            this.AddInt32(model.MacroFunctions.Count);
            foreach (MacroFunction macroFunction in model.MacroFunctions)
            {
                this.CompressMacroFunction(macroFunction);
            }
            this.AddInt32(model.FormTypes.Count);
            foreach (FormType formType in model.FormTypes)
            {
                this.CompressFormType(formType);
            }
           
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Walks the folders depth-first, in pre-order, and a leaf writes only 0. For example, a
        /// root with children A (which holds C) and B gives 2, A, 1, C, 0, B, 0.
        /// </summary>
        private void CompressFolder_Recursion(Folder folder)
        {
            this.AddInt32(folder.ChildFolders.Count);
            foreach (Folder childFolder in folder.ChildFolders)
            {
                this.CompressFolder(childFolder);
                this.CompressFolder_Recursion(childFolder);
            }
        }

        /// <summary>
        /// Writes the node, then its parameters, results and row results, each preceded by its
        /// count, then its children recursively. A leaf node ends with a 0 child count.
        /// </summary>
        private void CompressNode_Recursion(Node node)
        {
            this.CompressNode(node);
            this.AddInt32(node.Parameters.Count);
            foreach (Parameter parameter in node.Parameters)
            {
                this.CompressParameter(parameter);
            }
            this.AddInt32(node.Results.Count);
            foreach (Result result in node.Results)
            {
                this.CompressResult(result);
            }
            this.AddInt32(node.RowResults.Count);
            // Row results use the same CompressResult as results. Only their position after the
            // second count separates them from the results.
            foreach (Result result in node.RowResults)
            {
                    this.CompressResult(result);
            }
            this.AddInt32(node.ChildNodes.Count);
            foreach (Node childNode in node.ChildNodes)
            {
                this.CompressNode_Recursion(childNode);
            }
        }
        #endregion

        #region Static variables
        /// <summary>
        /// The constructor writes these two values as the first entries of every output.
        /// </summary>
        internal static int META_MODEL_VERSION_HEADER = 0x12345678;
        internal static int META_MODEL_VERSION_NO = 13;
        #endregion
    }
}
