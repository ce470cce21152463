/*
 * Bit flags for query-level errors; only one is defined.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Flags]
	public enum QueryErrorFlags
	{
		ParenthesesMismatchAtConditionLevel = 1,
	}
}
