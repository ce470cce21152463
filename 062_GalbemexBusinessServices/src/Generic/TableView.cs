using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Tabellinformation som presenteras med visst synsätt.
    /// </summary>
    public abstract class TableView
    {
        /// <summary>
        /// Reads nothing from the stream. TablePageElement must be set here before subclasses build
        /// their columns, because the columns read its Table.
        /// </summary>
        internal TableView(TableViewWay tableViewWay, TablePageElement tablePageElement, Decompression decompression)
        {
            TableViewWay = tableViewWay;
            TablePageElement = tablePageElement;
        }

        /// <summary>
        /// A type code selects the subclass, which reads the rest of the view. VisualColumns and
        /// ActiveVisualColumn are set by the subclass constructors.
        /// </summary>
        internal static TableView DecompressTableView(TablePageElement tablePageElement, Decompression decompression)
        {
            TableView tableView = null;
            TableViewWay tableViewType = (TableViewWay)decompression.GetInt32();
            switch (tableViewType)
            {
                case TableViewWay.Grid:
                    tableView = new GridTableView(tablePageElement, decompression);
                    break;
                case TableViewWay.Form:
                    tableView = new FormTableView(tablePageElement, decompression);
                    break;
            }
            return tableView;
        }

        /// <summary>
        ///   TableViewWay
        /// </summary>
        /// <value>
        ///   The table view way.
        /// </value>
        public TableViewWay TableViewWay { get; private set; }

        /// <summary>
        ///   TablePageElement
        /// </summary>
        /// <value>
        ///   The table.
        /// </value>
        public TablePageElement TablePageElement { get; private set; }

        /// <summary>
        ///   Table columns
        /// </summary>
        /// <value>
        ///   The columns.
        /// </value>
        public ReadOnlyCollection<VisualColumn> VisualColumns { get; protected set; }

        /// <summary>
        ///   Active column
        /// </summary>
        /// <value>
        ///   The active column.
        /// </value>
        public VisualColumn ActiveVisualColumn { get; protected set; }
    }
}
