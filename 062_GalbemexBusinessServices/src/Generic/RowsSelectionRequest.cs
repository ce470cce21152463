/*
 * A selection request whose nested row operations apply to the set of selected rows. Like
 * RowSelectionRequest, it writes them from the CompressionBefore_NoRowTableOperations hook. Its
 * layout therefore matches that class field for field, and only the type tag tells the two apart.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowsSelectionRequest : SelectionRequest
    {
        internal RowsSelectionRequest()
        {
        }

        internal RowsSelectionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            MultipleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
            // Read after the row operations, because SelectionRequest.Compress writes the no-row
            // table operations last.
            NoRowTableOperations = new Collection<TableOperation>(
            TableOperation.DecompressTableOperations( requestDecompression ) );
        }

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowsSelection;
            }
        }

        #region Properties

        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void CompressionBefore_NoRowTableOperations( StaticBusinessModel.Compression compression )
        {
            RowOperation.CompressRowOperations( compression, MultipleRowOperations );
        }
        #endregion
    }
}
