/*
 * Marks a row-count column that has no data of its own. Because Compress is not overridden, only
 * the RowCount tag is written, and the stream constructor reads nothing beyond it.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class DynamicRowCountColumn : DynamicColumn
    {
        internal DynamicRowCountColumn() 
        {
        }

        internal DynamicRowCountColumn( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
        }

        #region Internal methods

        internal override DynamicColumnType DynamicColumnType
        {
            get
            {
                return DynamicColumnType.RowCount;
            }
        }
        #endregion
    }
}
