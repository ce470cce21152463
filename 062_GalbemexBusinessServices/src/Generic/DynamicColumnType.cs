/*
 * Internal codes for the kinds of computed column a request can define.
 */
namespace Galbemex.BusinessServices.Generic
{
	internal enum DynamicColumnType
	{
		Expression = 0,
		Model = 1,
		RowCount = 2,
		Aggregate = 3,
		Condition = 4,
		RowGroupingId = 5,
	}
}
