/*
 * Table heading style: none, names, numbers or mixed.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum TableHeading
	{
		No = 0,
		Names = 1,
		Numbers = 2,
		Mixed = 3,
	}
}
