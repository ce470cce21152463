/*
 * Message severity. Error is zero, so a default Severity value means Error.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum Severity
	{
		Error = 0,
		Warning = 1,
		Information = 2,
		Trace = 3,
	}
}
