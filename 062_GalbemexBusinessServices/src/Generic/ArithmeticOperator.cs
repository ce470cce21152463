/*
 * Arithmetic and bitwise operators, numbered from 10 rather than zero.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum ArithmeticOperator
	{
		Add = 10,
		Subtract = 11,
		Multiply = 12,
		Divide = 13,
		Modulo = 14,
		Power = 15,
		BitAnd = 16,
		BitOr = 17,
	}
}
