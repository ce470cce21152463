/*
 * Describes a column taken from a model column reached through a relation path, and carries it
 * through the request stream. After the base tag it holds the path and then the column number.
 * This matches the aggregate column's layout minus the leading function value, so the two readers
 * cannot be swapped.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class DynamicModelColumn : DynamicColumn
    {
        internal DynamicModelColumn()
        {
        }

        /// <summary>
        /// Called after DecompressDynamicColumns has read the Model tag.
        /// </summary>
        internal DynamicModelColumn( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            RelationPath = Operation.DecompressRelationPath( requestDecompression );

            ColumnNo = requestDecompression.GetModelNo();
        }

        #region Properties

        [DataMember]
		public ReadOnlyCollection<Int64> RelationPath { get; set; }


        [DataMember]
		public Int64 ColumnNo { get; set; }

        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            Operation.CompressRelationPath( compression, RelationPath );
            compression.AddModelNo( ColumnNo );
        }

        internal override DynamicColumnType DynamicColumnType
        {
            get
            {
                return DynamicColumnType.Model;
            }
        }
        #endregion
    }
}
