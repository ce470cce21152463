/*
 * A table operation that refers to other row operations by number and applies a list of row
 * operations to the result. After the TableOperation data, Compress writes the numbers with
 * CompressRowOperationNumbers and then the nested operations. The stream constructor reads them
 * back in the same order with DecompressRowOperationNumbers.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowsCombinationRequest : TableOperation
    {
        internal RowsCombinationRequest() :
        base()
		{
        }

        internal RowsCombinationRequest( RequestDecompression requestDecompression ) : base( requestDecompression )

        {
            // The numbers come back as a read-only collection; to change them, assign a new
            // collection instead of editing this one.
            RowOperationNumbers = DecompressRowOperationNumbers( requestDecompression );

            MultipleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowsCombination;
            }
        }

        #region Properties

        [DataMember]
        public ReadOnlyCollection<Int32> RowOperationNumbers { get; set; }

        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            CompressRowOperationNumbers( compression, RowOperationNumbers );
            RowOperation.CompressRowOperations( compression, MultipleRowOperations );
        }
        #endregion
    }
}
