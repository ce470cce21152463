/*
 * SaveContribution drives the whole write: it picks one contribution by its key, filters the
 * model's objects by that key, then either opens an indented XML file or writes the binary record,
 * and feeds each filtered collection through AddCollection. AddCollection and the add callbacks
 * share the base class state m_model, m_serializeAsXml and m_xmlTextWriter, so SaveContribution
 * must set all three before the first collection is written. The order of AddCollection calls is
 * the file format and must stay in step with the reader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Writes one contribution of a model, the design-time form that ModelContributionDecompression
    /// reads: the contribution record, then one collection per model object type, in the order
    /// LoadContribution reads them. Only objects whose number carries the contribution's vendor and
    /// contribution number are written (domain members go with their domain).
    /// </summary>
    internal class ModelContributionCompression : ModelCompression
    {
        internal ModelContributionCompression()
            : base(false)
        {
        }

        /// <summary>
        /// XML element name of a collection: the enum member's name plus "s", so Table gives
        /// "Tables", with Index as the one exception, giving "Indexes".
        /// </summary>
        internal static string GetCollectionNodeName(ModelObjectType modelObjectType)
        {
            return (modelObjectType == ModelObjectType.Index) ? "Indexes" : modelObjectType + "s";
        }

        /// <summary>
        /// Throws KeyNotFoundException when vendorNoAndContributionNo is not a key of
        /// ContributionDictionary.
        /// </summary>
        internal void SaveContribution(Model model, int vendorNoAndContributionNo, string filePath, bool saveAsXml)
        {
            m_model = model;
            Contribution contribution = model.ContributionDictionary[vendorNoAndContributionNo];
            // An object belongs to the contribution when the vendor and contribution part of its
            // model number equals the requested key.
            Func<long, bool> own = modelNo => ModelNoComposition.GetVendorNoAndContributionNo(modelNo) == vendorNoAndContributionNo;

            List<Table> tables = model.TableDictionary.Values.Where(table => own(table.TableNo)).ToList();
            // Columns, relations, indexes, processings and reports of this contribution can hang
            // on tables of other contributions, so these are searched through every table, not
            // only the owned ones.
            List<Table> allTables = model.TableDictionary.Values.ToList();
            List<Domain> domains = model.DomainDictionary.Values.Where(domain => own(domain.DomainNo)).ToList();
            List<Processing> processings = allTables.SelectMany(table => table.Processings).Where(processing => own(processing.ProcessingNo)).ToList();
            List<Report> reports = allTables.SelectMany(table => table.Reports).Where(report => own(report.ReportNo)).ToList();
            // Nodes are gathered from every job's tree, owned or not, so owned nodes placed under
            // another contribution's job are still found; the ownership filter comes later, at the
            // AddCollection call.
            List<Node> processingNodes = allTables.SelectMany(table => table.Processings).SelectMany(job => GetNodes(job.RootNode)).ToList();
            List<Node> reportNodes = allTables.SelectMany(table => table.Reports).SelectMany(job => GetNodes(job.RootNode)).ToList();

            // AddCollection reads this flag to choose between an element and a count, so it has to
            // be set before the first collection.
            m_serializeAsXml = saveAsXml;
            if (saveAsXml)
            {
                // The file at filePath is created or overwritten; in binary mode this method does
                // not use filePath.
                m_xmlTextWriter = new System.Xml.XmlTextWriter(filePath, System.Text.Encoding.UTF8);
                m_xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                m_xmlTextWriter.WriteStartDocument();
                m_xmlTextWriter.WriteStartElement("ModelContribution");
                WriteContributionXml(contribution);
            }
            else
            {
                AddInt32(0); // Total Count: not read anymore
                CompressContribution(contribution);
            }

            AddCollection(ModelObjectType.TextTag, model.TextTags.Where(textTag => own(textTag.TextNo)), AddTextTag);
            AddCollection(ModelObjectType.GeneralCommand, model.GeneralCommands.Where(command => own(command.GeneralCommandNo)), AddGeneralCommand);
            AddCollection(ModelObjectType.Domain, domains, AddDomain);
            // Domain members are not filtered by their own number: every member of an owned domain
            // is written.
            AddCollection(ModelObjectType.DomainMember, domains.SelectMany(domain => domain.DomainMembers), AddDomainMember);
            AddCollection(ModelObjectType.Folder, model.FolderDictionary.Values.Where(folder => own(folder.FolderNo)), AddFolder);
            AddCollection(ModelObjectType.Table, tables, AddTable);
            AddCollection(ModelObjectType.Column, allTables.SelectMany(table => table.Columns).Where(column => own(column.ColumnNo)), AddColumn);
            AddCollection(ModelObjectType.Relation, allTables.SelectMany(table => table.FromRelations).Where(relation => own(relation.RelationNo)), AddRelation);
            AddCollection(ModelObjectType.Index, allTables.SelectMany(table => table.Indexes).Where(index => own(index.IndexNo)), AddIndex);
            AddCollection(ModelObjectType.Processing, processings, AddProcessing);
            AddCollection(ModelObjectType.ProcessingNode, processingNodes.Where(node => own(node.NodeNo)), AddNode);
            AddCollection(ModelObjectType.ProcessingParameter, processingNodes.SelectMany(node => node.Parameters).Where(parameter => own(parameter.ParameterNo)), AddParameter);
            AddCollection(ModelObjectType.ProcessingResult, processingNodes.SelectMany(node => node.Results).Where(result => own(result.ResultNo)), AddResult);
            // Row results use the same writer as results; only their collection's place in the
            // sequence tells them apart.
            AddCollection(ModelObjectType.ProcessingRowResult, processingNodes.SelectMany(node => node.RowResults).Where(result => own(result.ResultNo)), AddResult);
            AddCollection(ModelObjectType.Report, reports, AddReport);
            AddCollection(ModelObjectType.ReportNode, reportNodes.Where(node => own(node.NodeNo)), AddNode);
            AddCollection(ModelObjectType.ReportParameter, reportNodes.SelectMany(node => node.Parameters).Where(parameter => own(parameter.ParameterNo)), AddParameter);
            AddCollection(ModelObjectType.ReportResult, reportNodes.SelectMany(node => node.Results).Where(result => own(result.ResultNo)), AddResult);
            AddCollection(ModelObjectType.ReportRowResult, reportNodes.SelectMany(node => node.RowResults).Where(result => own(result.ResultNo)), AddResult);
            AddCollection(ModelObjectType.MacroFunction, model.MacroFunctions.Where(macroFunction => own(macroFunction.MacroFunctionNo)), AddMacroFunction);
            AddCollection(ModelObjectType.FormType, model.FormTypes.Where(formType => own(formType.FormTypeNo)), AddFormType);

            // Closing ends the root element and flushes the file; nothing is written here in
            // binary mode.
            if (saveAsXml)
            {
                m_xmlTextWriter.WriteEndElement();
                m_xmlTextWriter.WriteEndDocument();
                m_xmlTextWriter.Close();
            }
        }

        /// <summary> The descendants of a job's root node, the root itself left out. </summary>
        static IEnumerable<Node> GetNodes(Node node)
        {
            // Pre-order walk, each child followed by its own descendants: for root R with children
            // A (holding B) and C, the result is A, B, C.
            return node.ChildNodes.SelectMany(childNode => new[] { childNode }.Concat(GetNodes(childNode)));
        }

        void AddCollection<T>(ModelObjectType modelObjectType, IEnumerable<T> modelObjects, Action<T> add)
        {
            // Materialized once, so the count written equals the number of items written and the
            // filtering query is not run twice.
            List<T> list = modelObjects.ToList();
            if (m_serializeAsXml)
                m_xmlTextWriter.WriteStartElement(GetCollectionNodeName(modelObjectType));
            else
                AddInt32(list.Count);
            // In binary form the count precedes the items so the reader knows how many to read; an
            // empty collection still writes a count of 0 or an empty element.
            foreach (T modelObject in list)
                add(modelObject);
            if (m_serializeAsXml)
                m_xmlTextWriter.WriteEndElement();
        }

        void WriteContributionXml(Contribution contribution)
        {
            m_xmlTextWriter.WriteStartElement("Contribution");
            // Numbers are written in the invariant culture so they read back the same on any
            // machine, and null strings are written as empty attributes.
            m_xmlTextWriter.WriteAttributeString("VendorNo", contribution.VendorNo.ToString(CultureInfo.InvariantCulture));
            m_xmlTextWriter.WriteAttributeString("VendorName", contribution.VendorName ?? string.Empty);
            m_xmlTextWriter.WriteAttributeString("ContributionNo", contribution.ContributionNo.ToString(CultureInfo.InvariantCulture));
            m_xmlTextWriter.WriteAttributeString("Name", contribution.Name ?? string.Empty);
            m_xmlTextWriter.WriteAttributeString("Description", contribution.Description ?? string.Empty);
            m_xmlTextWriter.WriteAttributeString("Version", contribution.Version ?? string.Empty);
            m_xmlTextWriter.WriteAttributeString("DataConversionVersionNo", contribution.DataConversionVersionNo.ToString(CultureInfo.InvariantCulture));
            m_xmlTextWriter.WriteStartElement("NextNumbers");
            // One NextNumber entry for each member of ModelObjectType, with the type stored as its
            // integer value rather than its name.
            foreach (ModelObjectType modelObjectType in Enum.GetValues(typeof(ModelObjectType)))
            {
                m_xmlTextWriter.WriteStartElement("NextNumber");
                m_xmlTextWriter.WriteAttributeString("Type", ((int)modelObjectType).ToString(CultureInfo.InvariantCulture));
                m_xmlTextWriter.WriteAttributeString("Value", contribution.GetNextAvailableModelNumber(modelObjectType, false, false).ToString(CultureInfo.InvariantCulture));
                m_xmlTextWriter.WriteEndElement();
            }
            m_xmlTextWriter.WriteEndElement();
            m_xmlTextWriter.WriteEndElement();
        }
    }
}
