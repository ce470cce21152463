/*
 * Holds a column defined by a list of conditions and carries it through the request stream.
 * Compress writes the base type tag and then the conditions through Condition.CompressConditions.
 * The stream constructor reads them back with Condition.DecompressConditions and wraps the result
 * in a Collection.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class DynamicConditionColumn : DynamicColumn
    {
        internal DynamicConditionColumn()
        {
        }

        /// <summary>
        /// Reached from DecompressDynamicColumns once the Condition tag has been read, so the
        /// stream is already positioned at the condition list.
        /// </summary>
        internal DynamicConditionColumn( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            Conditions = new Collection<Condition>( Condition.DecompressConditions( requestDecompression ) );
        }

        #region Properties

        [DataMember]
		public Collection<Condition> Conditions { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            Condition.CompressConditions( compression, Conditions );
        }

        internal override DynamicColumnType DynamicColumnType
        {
            get
            {
                return DynamicColumnType.Condition;
            }
        }

        #endregion
    }
}
