/*
 * Internal codes for the operations a row set can carry. These cover navigation and joins,
 * inserts, value assignments and additions, column copies, flag updates, value suggestions,
 * deletion, processing, reports and projection.
 */
namespace Galbemex.BusinessServices.Generic
{
	internal enum RowOperationType
	{
		ForeignRow = 0,
		LineRows = 1,
		TableJoin = 2,
		RowInsertion = 3,
		RowsInsertion = 4,
		ExpressionAssignment = 5,
		ConditionAssignment = 6,
		IntegerValueAssignment = 7,
		DecimalValueAssignment = 8,
		StringValueAssignment = 9,
		BinaryValueAssignment = 10,
		IntegerValueAddition = 11,
		DecimalValueAddition = 12,
		ColumnCopy = 13,
		FlagUpdate = 14,
		ValueSuggestion = 15,
		ValueSuggestionInInterval = 16,
		Deletion = 17,
		Processing = 18,
		Report = 19,
		Projection = 20,
	}
}
