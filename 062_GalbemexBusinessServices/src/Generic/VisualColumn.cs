/*
 * Common column data for grid columns and form fields, decoded in a fixed order: a relation path
 * from the page element's table, then the column source, domain, label and underline flag.
 * Subclasses read their own fields only after this.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   A column i SIBS or a field in a form
    /// </summary>
    public abstract class VisualColumn
    {
        internal VisualColumn(TableView tableView, Decompression decompression)
        {
            TableView = tableView;
            // Starts from the table shown by the page element; the path walk moves it to the table
            // the column actually reads.
            Table actualTable = TableView.TablePageElement.Table;
            RelationPath = DecompressRelationPath(ref actualTable, decompression);
            Table = actualTable;
            // Read after Table is set, because a model column looks up its column in this column's
            // Table.
            ColumnSource = Generic.ColumnSource.DecompressColumnSource(this, decompression);
            Domain = ((Serialization)decompression).Model.DomainDictionary[decompression.GetModelNo()];
            Label = decompression.GetString();
            Underline = decompression.GetBoolean();
        }

        private static ReadOnlyCollection<Relation> DecompressRelationPath(ref Table actualTable, Decompression decompression)
        {
            // With a count of zero the path is empty and Table stays the page element's table.
            int count = decompression.GetInt32();
            List<Relation> formTableRelations = new List<Relation>(count);
            for (int i = 0; i < count; i++)
            {
                // Each relation is looked up among the current table's outgoing relations.
                // Starting from A, relations A to B and then B to C leave RelationPath holding
                // those two and the table as C.
                Relation relation = actualTable.FromRelationDictionary[decompression.GetModelNo()];
                formTableRelations.Add(relation);
                actualTable = relation.ToTable;
            }
            return new ReadOnlyCollection<Relation>(formTableRelations);
        }

        /// <summary>
        ///   Table view
        /// </summary>
        public TableView TableView { get; private set; }

        /// <summary>
        ///   Relation path
        /// </summary>
        public ReadOnlyCollection<Relation> RelationPath { get; private set; }

        /// <summary>
        ///   Table
        /// </summary>
        public Table Table { get; private set; }

        /// <summary>
        ///   Column sourse
        /// </summary>
        /// <value>
        ///   The source of the column.
        /// </value>
        public ColumnSource ColumnSource { get; private set; }

        /// <summary>
        ///   Domain
        /// </summary>
        public Domain Domain { get; private set; }

        /// <summary>
        ///   Label
        /// </summary>
        public string Label { get; private set; }

        /// <summary>
        ///   Underline
        /// </summary>
        public bool Underline { get; private set; }
    }
}
