/*
 * Field delimiter choices, with Space as the zero default.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum Delimiter
	{
		Space = 0,
		Tab = 1,
		Comma = 2,
		Semicolon = 3,
	}
}
