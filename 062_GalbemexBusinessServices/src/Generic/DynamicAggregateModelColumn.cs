/*
 * Describes a column that applies an aggregate function to a model column reached through a
 * relation path, and carries it through the request stream. After the type tag written by the base
 * class, Compress writes three fields: the function as an Int32, then the relation path, then the
 * column number. The stream constructor reads them back in that same order, so the two must change
 * together.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class DynamicAggregateModelColumn : DynamicColumn
    {
        internal DynamicAggregateModelColumn() 
        {
        }

        /// <summary>
        /// Called by DynamicColumn.DecompressDynamicColumns after it has read the Aggregate tag, so
        /// the first read here is the function value.
        /// </summary>
        internal DynamicAggregateModelColumn( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            AggregateFunction = (AggregateFunction) requestDecompression.GetInt32();

            RelationPath = Operation.DecompressRelationPath( requestDecompression );

            ColumnNo = requestDecompression.GetModelNo();
        }

        #region Properties

        [DataMember]
		public AggregateFunction AggregateFunction { get; set; }

        [DataMember]
		public ReadOnlyCollection<Int64> RelationPath { get; set; }


        [DataMember]
		public Int64 ColumnNo { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddInt32( (Int32) AggregateFunction );
            Operation.CompressRelationPath( compression, RelationPath );
            compression.AddModelNo( ColumnNo );
        }

        internal override DynamicColumnType DynamicColumnType
        {
            get
            {
                return DynamicColumnType.Aggregate;
            }
        }
        #endregion
    }
}
