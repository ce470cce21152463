/*
 * Whether deleted rows are left out of or included in results.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum DeletedRowsHandling
	{
		ExcludeDeletedRows = 0,
		IncludeDeletedRows = 1,
	}
}
