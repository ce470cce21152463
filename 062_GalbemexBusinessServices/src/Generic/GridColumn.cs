using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Kolumn i SCB
    /// </summary>
    public class GridColumn : VisualColumn
    {
        /// <summary>
        /// The base constructor reads the shared column fields first. The heading lines, heading
        /// text color and width follow, in that order.
        /// </summary>
        internal GridColumn(GridTableView gridTableView, Decompression decompression) : base(gridTableView, decompression)
        {
            GridTableView = gridTableView;
            ColumnHeading = DecompressColumnHeading(decompression);
            ColumnHeadingTextColor = decompression.GetInt32();
            ColumnWidth = decompression.GetDecimal();
        }

        /// <summary>
        /// A count followed by that many columns, each read whole before the next.
        /// </summary>
        internal static ReadOnlyCollection<GridColumn> DecompressGridColumns(GridTableView gridTableView, Decompression decompression)
        {
            int count = decompression.GetInt32();
            List<GridColumn> gridColumns = new List<GridColumn>(count);
            for (int i = 0; i < count; i++)
                gridColumns.Add(new GridColumn(gridTableView, decompression));
            return new ReadOnlyCollection<GridColumn>(gridColumns);
        }

        /// <summary>
        /// A count, then that many strings: a count of 2 reads two heading lines, and a count of 0
        /// gives an empty heading list.
        /// </summary>
        private ReadOnlyCollection<string> DecompressColumnHeading(Decompression decompression)
        {
            int count = decompression.GetInt32();
            List<string> columnHeading = new List<string>(count);
            for (int i = 0; i < count; i++)
                columnHeading.Add(decompression.GetString());
            return new ReadOnlyCollection<string>(columnHeading);
        }

        /// <summary>
        ///   GridTableView
        /// </summary>
        /// <value>
        ///   The grid table view.
        /// </value>
        public GridTableView GridTableView { get; private set; }

        /// <summary>
        ///   Specifies the column's heading. The column heading is the column name on the screen and the label in a report. Instead, we can use a subtitle and state what sort of information is to be found in the column. Column headings facilitates the comprehension of columns. If we do not want column headings in the columns, we can hide them. If a column heading`s string is blank and this property is set to true, the column will have no heading field.
        /// </summary>
        public ReadOnlyCollection<string> ColumnHeading { get; private set; }

        /// <summary>
        ///   ColumnHeadingTextColor
        /// </summary>
        public Int32 ColumnHeadingTextColor { get; private set; }

        /// <summary>
        ///   ColumnWidth
        /// </summary>
        public decimal ColumnWidth { get; private set; }
    }
}
