/*
 * Abstract base for selection requests, carrying conditions, sort columns, cache usage,
 * deleted-rows handling and a row range, and fixing the stream layout shared by its subclasses.
 * Compress writes these fields, then calls a virtual hook for subclass data, then writes
 * NoRowTableOperations. The stream constructor reads only up to ToRowNo. Each subclass constructor
 * then reads its own data followed by NoRowTableOperations, matching the order the hook produces.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
    public abstract partial class SelectionRequest : TableOperation
    {
        internal SelectionRequest() :
        base()
		{
		}

        internal SelectionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            Conditions = new Collection<Condition>( Condition.DecompressConditions( requestDecompression ) );

            SortColumns = new Collection<SortColumn>( SortColumn.DecompressSortColumns( requestDecompression ) );

			CacheUsage = (CacheUsage) requestDecompression.GetInt32();

			DeletedRowsHandling = (DeletedRowsHandling) requestDecompression.GetInt32();

            FromRowNo = requestDecompression.GetInt32();

            ToRowNo = requestDecompression.GetInt32();
        }

		#region Properties

		[DataMember]
		public Collection<Condition> Conditions { get; set; }

        [DataMember]
		public Collection<SortColumn> SortColumns { get; set; }

		[DataMember]
		public CacheUsage CacheUsage { get; set; }

		[DataMember]
		public DeletedRowsHandling DeletedRowsHandling { get; set; }

        [DataMember]
		public int FromRowNo { get; set; }

        [DataMember]
		public int ToRowNo { get; set; }

        [DataMember]
        public Collection<TableOperation> NoRowTableOperations { get; set; }
        #endregion

        #region Internal methods

		internal override void Compress( StaticBusinessModel.Compression compression )
		{
			base.Compress( compression );
			Condition.CompressConditions( compression, Conditions );
			SortColumn.CompressSortColumns( compression, SortColumns );
			compression.AddInt32( (Int32) CacheUsage );
			compression.AddInt32( (Int32) DeletedRowsHandling );
			compression.AddInt32( FromRowNo );
			compression.AddInt32( ToRowNo );
            // The hook runs before the last list so that subclass data sits between ToRowNo and
            // the no-row operations, where the subclass constructors expect it.
            CompressionBefore_NoRowTableOperations( compression );
            TableOperation.CompressTableOperations( compression, NoRowTableOperations );
        }

        /// <summary>
        /// Empty by default, so a subclass that does not override it adds nothing to the stream.
        /// </summary>
        internal virtual void CompressionBefore_NoRowTableOperations( StaticBusinessModel.Compression compression )
        {
        }

		#endregion
    }
}
