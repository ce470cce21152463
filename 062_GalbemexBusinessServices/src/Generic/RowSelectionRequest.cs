/*
 * A selection request whose nested operations apply to a single selected row. It plugs into
 * SelectionRequest.Compress through the CompressionBefore_NoRowTableOperations hook. This places
 * its row operations between the row range fields and the no-row table operations.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowSelectionRequest : SelectionRequest
    {
        internal RowSelectionRequest() : base()
		{
        }

        internal RowSelectionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            SingleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
            // NoRowTableOperations is filled here rather than in the base constructor because in
            // the stream it follows this class's row operations.
            NoRowTableOperations = new Collection<TableOperation>(
            TableOperation.DecompressTableOperations( requestDecompression ) );
        }

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowSelection;
            }
        }

        #region Properties

        [DataMember]
        public Collection<RowOperation> SingleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void CompressionBefore_NoRowTableOperations( StaticBusinessModel.Compression compression )
        {
            RowOperation.CompressRowOperations( compression, SingleRowOperations );
        }
        #endregion
    }
}
