/*
 * Chooses whether enum values are written to JSON as numbers or as strings.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum JsonEnumValue
	{
		Number = 0,
		String = 1,
	}
}
