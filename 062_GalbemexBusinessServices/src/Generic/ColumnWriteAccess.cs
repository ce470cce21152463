/*
 * Result of a column write-access check. Ok is zero, and each other value names a restriction.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum ColumnWriteAccess
	{
		Ok = 0,
		EditableOnlyByManufacturer = 1,
		DeprivedAllUsers = 2,
		DedicatedSupervisor = 3,
		PreventedInSpecialVersion = 4,
		PreventedInUsersAccessGroup = 5,
		PreventedInUsersAccessGroupForCompany = 6,
		CannotBeChangedDueToEditRule = 7,
	}
}
