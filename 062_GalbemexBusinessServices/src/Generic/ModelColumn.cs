using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Use these objects to access attributes in the column's table. Accessing attribute requests may be crawling attribute requests.
    /// </summary>
    public class ModelColumn : ColumnSource
    {
        /// <summary>
        /// The column is looked up in this column's own Table, which is the end of its relation
        /// path, not necessarily the table page element's table.
        /// </summary>
        internal ModelColumn(VisualColumn visualColumn, Decompression decompression) : base(ColumnSourceType.Model, visualColumn, decompression)
        {
            Column = visualColumn.Table.ColumnDictionary[decompression.GetModelNo()];
        }

        /// <summary>
        ///   Córresponding column.
        /// </summary>
        /// <value>
        ///   The column.
        /// </value>
        public Column Column { get; private set; }
    }
}
