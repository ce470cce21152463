/*
 * System access check results. Ok is zero, and each other value names why access fails.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Serializable]
	public enum SystemAccess
	{
		Ok = 0,
		InvalidSystemKey = 1,
		NotLicensedToUseDatabaseSystem = 2,
		DemoPeriodExpired = 3,
		MoreThanOneYearSinceLastLogOff = 4,
		LicensedUsersPerModuleExceeded = 5,
		InvalidSpecialVersion = 6,
	}
}
