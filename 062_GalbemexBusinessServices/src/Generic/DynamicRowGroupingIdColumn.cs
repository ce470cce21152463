/*
 * Declares a dynamic column kind that reports itself as a row grouping id column, passing any
 * request stream straight to the base.
 */
using System.Runtime.Serialization;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public class DynamicRowGroupingIdColumn : DynamicColumn {

		internal DynamicRowGroupingIdColumn() { }
		internal DynamicRowGroupingIdColumn(RequestDecompression requestDecompression) : base(requestDecompression) { }

		internal override DynamicColumnType DynamicColumnType { get { return DynamicColumnType.RowGroupingId; } }
	}
}
