/*
 * Result of an execute-access check. Ok is zero, and each other value names a restriction.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum ExecuteAccess
	{
		Ok = 0,
		DedicatedSupervisor = 1,
		NotAccessToNecessaryModules = 2,
		PreventedInSpecialVersion = 3,
		PreventedInUsersAccessGroup = 4,
		PreventedInUsersAccessGroupForCompany = 5,
	}
}
