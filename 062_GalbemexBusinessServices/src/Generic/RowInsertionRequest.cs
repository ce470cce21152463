/*
 * An insertion request for one row that carries row operations to apply to it. The layout is the
 * RowOperation base data, then the Before flag from InsertionRequest, then the nested row
 * operations. The stream constructor reads the list after the base constructors have consumed the
 * earlier fields.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowInsertionRequest : InsertionRequest
    {
        internal RowInsertionRequest() 
        {
        }

        internal RowInsertionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            SingleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        /// <summary>
        /// Distinguishes this class from RowsInsertionRequest, which shares the same base but adds
        /// a row count.
        /// </summary>
        internal override RowOperationType RowOperationType
        {
            get
            {
                return RowOperationType.RowInsertion;
            }
        }

        #region Properties

        [DataMember]
        public Collection<RowOperation> SingleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            RowOperation.CompressRowOperations( compression, SingleRowOperations );
        }
        #endregion
    }
}
