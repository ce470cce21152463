/*
 * Powers of two so errors combine: 6 means a data type mismatch plus illegal string arithmetic.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Flags]
	public enum ExpressionErrorFlags
	{
		ParenthesesMismatchAtExpressionLevel = 1,
		DataTypeMismatchInExpression = 2,
		IllegalArithmeticOperationOnStrings = 4,
	}
}
