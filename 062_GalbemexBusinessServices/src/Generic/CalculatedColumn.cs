using System;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Calculated column
    /// </summary>
    public class CalculatedColumn : ColumnSource
    {
        /// <summary>
        /// Only a number is read; no table column is resolved for a calculated source.
        /// </summary>
        internal CalculatedColumn(VisualColumn visualColumn, Decompression decompression) : base(ColumnSourceType.Calculated, visualColumn, decompression)
        {
            CalculatedColumnNo = decompression.GetInt32();
        }

        /// <summary>
        ///   Number of the calculated column.
        /// </summary>
        /// <value>
        ///   The calculated column no.
        /// </value>
        public Int32 CalculatedColumnNo { get; private set; }
    }
}
