/*
 * A single-row operation that joins through a relation number and runs table operations on the
 * joined table. After the base row data, Compress writes the relation number and then the nested
 * table operations. Those table operations can hold row operations of their own, so a request can
 * nest table and row operations to any depth.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class TableJoinRequest : SingleRowOperation
    {
        internal TableJoinRequest() :
        base()
		{
		}

        internal TableJoinRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            RelationNo = requestDecompression.GetModelNo();

            // Uses TableOperation.DecompressTableOperations, which reads a count and then one
            // tagged entry per operation.
            TableOperations = new Collection<TableOperation>(
            TableOperation.DecompressTableOperations( requestDecompression ) );
        }

        internal override RowOperationType RowOperationType
        {
            get
            {
                return RowOperationType.TableJoin;
            }
        }

        #region Properties

        [DataMember]
        public Int64 RelationNo { get; set; }

        [DataMember]
        public Collection<TableOperation> TableOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddModelNo( RelationNo );
            TableOperation.CompressTableOperations( compression, TableOperations );
        }
        #endregion
    }
}
