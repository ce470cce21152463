/*
 * Reads the source of a visual column's value from the stream. A type code picks a ModelColumn or
 * a CalculatedColumn, and that subclass's constructor reads the rest of the entry. The base
 * constructor only records the kind and the owning column and reads nothing itself.
 */
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Source for a column's value.
    /// </summary>
    public abstract class ColumnSource
    {
        internal ColumnSource(ColumnSourceType columnSourceType, VisualColumn visualColumn, Decompression decompression)
        {
            ColumnSourceType = columnSourceType;
            VisualColumn = visualColumn;
        }

        internal static ColumnSource DecompressColumnSource(VisualColumn visualColumn, Decompression decompression)
        {
            ColumnSource columnSource = null;
            // The type code must come before the subclass data: 0 selects a model column and 1 a
            // calculated one.
            ColumnSourceType columnSourceType = (ColumnSourceType)decompression.GetInt32();
            switch (columnSourceType)
            {
                case ColumnSourceType.Model:
                    columnSource = new ModelColumn(visualColumn, decompression);
                    break;
                case ColumnSourceType.Calculated:
                    columnSource = new CalculatedColumn(visualColumn, decompression);
                    break;
            }
            // For any other code no further bytes are read and null is returned.
            return columnSource;
        }

        /// <summary>
        ///   ColumnSourceType
        /// </summary>
        public ColumnSourceType ColumnSourceType { get; private set; }

        /// <summary>
        ///   VisualColumn
        /// </summary>
        /// <value>
        ///   The visual column.
        /// </value>
        public VisualColumn VisualColumn { get; private set; }
    }
}
