/*
 * Result of a column read-access check. Ok is zero, and each other value names a restriction.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum ColumnReadAccess
	{
		Ok = 0,
		Future = 1,
		NotLicensedToUseOrgUnits = 2,
		OrgUnitClassNotNamed = 3,
		DeprivedAllUsers = 4,
		DedicatedSupervisor = 5,
		PreventedInSpecialVersion = 6,
		PreventedInUsersAccessGroup = 7,
		PreventedInUsersAccessGroupForCompany = 8,
	}
}
