/*
 * How a row is referenced: by row number, primary key, row set, or not at all.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum RowReference
	{
		None = 0,
		RowNo = 1,
		PrimaryKey = 2,
		RowSet = 3,
	}
}
