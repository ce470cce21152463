/*
 * An insertion request for several rows. Its stream layout is the RowOperation base data, the
 * Before flag, NumberOfRows, then the nested row operations. The stream constructor reads the last
 * two after the base constructors have read the first part.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowsInsertionRequest : InsertionRequest
    {
        internal RowsInsertionRequest() :
        base()
		{
        }

        internal RowsInsertionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            NumberOfRows = requestDecompression.GetInt32();
            MultipleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        /// <summary>
        /// Separates this class from RowInsertionRequest, whose layout has no NumberOfRows field.
        /// </summary>
        internal override RowOperationType RowOperationType
        {
            get
            {
                return RowOperationType.RowsInsertion;
            }
        }

        #region Properties

        [DataMember]
        public Int32 NumberOfRows { get; set; }

        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddInt32( NumberOfRows );
            RowOperation.CompressRowOperations( compression, MultipleRowOperations );
        }
        #endregion
    }
}
