/*
 * Result codes with explicit values, where Ok is zero and each failure has its own distinct
 * nonzero number.
 */
namespace Galbemex.BusinessServices.Notifications
{
    public enum StatusCode
    {
        Ok = 0,
        DatabaseConnectionFailed = 1,
        OneOrMoreInstallStepFailed = 2,
        BrokerDbUserNotSpecified = 3,
        BrokerDbRoleNotSpecified = 4,
        IncompleteConfiguration = 5
    }
}
