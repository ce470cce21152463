/*
 * Comparison operators with explicit values. These are not in declaration order: LessThan is 4 and
 * GreaterThan is 2.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum ComparisonOperator
	{
		EqualTo = 0,
		NotEqualTo = 1,
		LessThan = 4,
		LessThanOrEqualTo = 5,
		GreaterThan = 2,
		GreaterThanOrEqualTo = 3,
		IsOn = 8,
		IsOff = 9,
		Like = 10,
		NotLike = 11,
		IsNull = 12,
		IsNotNull = 13,
	}
}
