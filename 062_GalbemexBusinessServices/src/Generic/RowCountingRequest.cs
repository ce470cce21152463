/*
 * A table operation that counts rows matching a set of conditions. After the TableOperation data,
 * Compress writes the conditions and then the deleted-rows handling value, and the stream
 * constructor reads them in that order. Swapping either pair of steps would shift every later
 * field in the stream.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
    public partial class RowCountingRequest : TableOperation
    {
        internal RowCountingRequest() :
        base()
		{
		}

        internal RowCountingRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            Conditions = new Collection<Condition>( Condition.DecompressConditions( requestDecompression ) );

			DeletedRowsHandling = (DeletedRowsHandling) requestDecompression.GetInt32();
        }

        /// <summary>
        /// DecompressTableOperations reads this tag to choose the RowCounting case.
        /// </summary>
        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowCounting;
            }
        }

        #region Properties

        [DataMember]
        public Collection<Condition> Conditions { get; set; }

		[DataMember]
		public DeletedRowsHandling DeletedRowsHandling { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
		{
			base.Compress( compression );
			Condition.CompressConditions( compression, Conditions );
			compression.AddInt32( (Int32) DeletedRowsHandling );
		}
        #endregion
    }
}
