/*
 * Bit flags, so several condition errors can be combined in one value.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Flags]
	public enum ConditionErrorFlags
	{
		ComparingDifferentDataTypes = 1,
		BitComparisonsNotAllowedOnStrings = 2,
	}
}
