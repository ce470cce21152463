/*
 * A table operation that selects computed column values with a distinct flag, where and having
 * conditions, grouping, sorting and a row range. After the base data, Compress writes Distinct,
 * the dynamic columns, where conditions, group columns, having conditions, sort columns, FromRowNo
 * and ToRowNo. The stream constructor reads them in exactly that order.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
    public partial class ValueSelectionRequest : TableOperation
    {
        internal ValueSelectionRequest() :
        base()
		{
		}

        internal ValueSelectionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
			Distinct = requestDecompression.GetBoolean();

            DynamicColumns = new Collection<DynamicColumn>( DynamicColumn.DecompressDynamicColumns( requestDecompression ) );

            // Where and having conditions use the same format, so only their position in the
            // stream tells them apart; swapping these reads would silently exchange the two lists.
            WhereConditions = new Collection<Condition>( Condition.DecompressConditions( requestDecompression ) );

			GroupColumns = new Collection<GroupColumn>( GroupColumn.DecompressGroupColumns( requestDecompression ) );

			HavingConditions = new Collection<Condition>( Condition.DecompressConditions( requestDecompression ) );

            SortColumns = new Collection<SortColumn>( SortColumn.DecompressSortColumns( requestDecompression ) );
									
			// The row range closes the entry, matching the last two writes in Compress.
			FromRowNo = requestDecompression.GetInt32();
			
			ToRowNo = requestDecompression.GetInt32();
        }

        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.ValueSelection;
            }
        }
		#region Properties

		[DataMember]
		public Boolean Distinct { get; set; }

        [DataMember]
		public Collection<DynamicColumn> DynamicColumns { get; set; }

        [DataMember]
		public Collection<Condition> WhereConditions { get; set; }

		[DataMember]
		public Collection<GroupColumn> GroupColumns { get; set; }

		[DataMember]
		public Collection<Condition> HavingConditions { get; set; }

        [DataMember]
		public Collection<SortColumn> SortColumns { get; set; }

		[DataMember]
		public Int32 FromRowNo { get; set; }

        [DataMember]
		public Int32 ToRowNo { get; set; }
		#endregion

		#region Internal methods
		internal override void Compress( StaticBusinessModel.Compression compression )
		{
			base.Compress( compression );
			compression.AddBoolean( Distinct );
			// Goes through DynamicColumn.CompressDynamicColumns, where a null collection is
			// written as a count of zero and each column writes its own tag first.
			DynamicColumn.CompressDynamicColumns( compression, DynamicColumns );
			Condition.CompressConditions( compression, WhereConditions );
			GroupColumn.CompressGroupColumns( compression, GroupColumns );
			Condition.CompressConditions( compression, HavingConditions );
			SortColumn.CompressSortColumns( compression, SortColumns );
            compression.AddInt32( FromRowNo );
			compression.AddInt32( ToRowNo );
		}
		#endregion
    }
}
