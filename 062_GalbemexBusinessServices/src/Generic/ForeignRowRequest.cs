/*
 * A single-row operation that follows a relation to a foreign row and applies further row
 * operations there. Compress writes the base row-operation data first. It then adds the relation
 * number, cache usage, deleted-rows handling and the nested row operations, and the stream
 * constructor reads these fields in the same order. Because the nested list can hold more of these
 * requests, one request can chain across several relations.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class ForeignRowRequest : SingleRowOperation
    {
        internal ForeignRowRequest() :
        base()
		{
		}

        internal ForeignRowRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            RelationNo = requestDecompression.GetModelNo();

			// Both enums travel as plain Int32 values, cache usage before deleted-rows handling,
			// matching the order in Compress.
			CacheUsage = (CacheUsage) requestDecompression.GetInt32();

			DeletedRowsHandling = (DeletedRowsHandling) requestDecompression.GetInt32();

            SingleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        internal override RowOperationType RowOperationType
        {
            get
            {
                return RowOperationType.ForeignRow;
            }
        }

        #region Properties

        [DataMember]
        public Int64 RelationNo { get; set; }

        [DataMember]
		public CacheUsage CacheUsage { get; set; }

		[DataMember]
		public DeletedRowsHandling DeletedRowsHandling { get; set; }

        [DataMember]
		public Collection<RowOperation> SingleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddModelNo( RelationNo );
            compression.AddInt32( (Int32) CacheUsage );
			compression.AddInt32( (Int32) DeletedRowsHandling );
			RowOperation.CompressRowOperations( compression, SingleRowOperations );
		}
        #endregion
    }
}
