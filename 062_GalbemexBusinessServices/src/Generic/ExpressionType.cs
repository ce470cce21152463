/*
 * Internal codes for the kinds of operand or term an expression can hold.
 */
namespace Galbemex.BusinessServices.Generic
{
	internal enum ExpressionType
	{
		Column = 0,
		FieldValue = 1,
		IntegerValue = 2,
		CurrentDate = 3,
		CurrentTime = 4,
		DecimalValue = 5,
		StringValue = 6,
		Variable = 7,
		RowCount = 8,
		Aggregate = 9,
		If = 10,
		RowGroupingId = 11,
	}
}
