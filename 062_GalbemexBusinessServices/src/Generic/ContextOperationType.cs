/*
 * Internal codes for the kinds of operation a request context can hold.
 */
namespace Galbemex.BusinessServices.Generic
{
	internal enum ContextOperationType
	{
		DispatchJson = 0,
		LayoutJson = 1,
		DataForLayoutJson = 2,
		TableUsage = 3,
		TableContinuation = 4,
		RowContinuation = 5,
		RowsContinuation = 6,
		Saving = 7,
		Discarding = 8,
		Layout = 9,
	}
}
