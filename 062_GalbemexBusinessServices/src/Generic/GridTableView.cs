using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Tabellinformation som presenteras med &quot;SCB&quot;-synsätt.
    /// </summary>
    public class GridTableView : TableView
    {
        /// <summary>
        /// After the base fields come the heading line count, the two grid-line flags and the
        /// columns. The active column index follows only when there are columns.
        /// </summary>
        internal GridTableView(TablePageElement tablePageElement, Decompression decompression) : base(TableViewWay.Grid, tablePageElement, decompression)
        {
            ColumnHeadingLines = decompression.GetInt32();
            HorizontalGridLines = decompression.GetBoolean();
            VerticalGridLines = decompression.GetBoolean();
            GridColumns = GridColumn.DecompressGridColumns(this, decompression);
            // Holds the same objects as GridColumns, typed as VisualColumn, so the active index
            // maps to GridColumns by position.
            VisualColumns = InitializeVisualColumns();
            ActiveVisualColumn = VisualColumns.Count > 0 ? VisualColumns[decompression.GetInt32()] : null;
            // The cast holds because VisualColumns is built only from GridColumns. It stays null
            // when there are no columns.
            ActiveGridColumn = (GridColumn)ActiveVisualColumn;
        }

        private ReadOnlyCollection<VisualColumn> InitializeVisualColumns()
        {
            List<VisualColumn> visualColumns = new List<VisualColumn>(GridColumns.Count);
            foreach (GridColumn gridColumn in GridColumns)
                visualColumns.Add(gridColumn);
            return new ReadOnlyCollection<VisualColumn>(visualColumns);
        }

        /// <summary>
        ///   Number of heading lines
        /// </summary>
        public int ColumnHeadingLines { get; private set; }

        /// <summary>
        ///   Show (true) or not (false) horisontal grid lines. False: Don't show horizontal grid lines. True: Show horisontal grid lines.
        /// </summary>
        public bool HorizontalGridLines { get; private set; }

        /// <summary>
        ///   Show (true) or not (false) vertical grid lines. False: Don't show vertical grid lines. True: Show vertical grid lines.
        /// </summary>
        public bool VerticalGridLines { get; private set; }

        /// <summary>
        ///   Grid columns.
        /// </summary>
        public ReadOnlyCollection<GridColumn> GridColumns { get; private set; }

        /// <summary>
        ///   Active grid column
        /// </summary>
        public GridColumn ActiveGridColumn { get; private set; }
    }
}
