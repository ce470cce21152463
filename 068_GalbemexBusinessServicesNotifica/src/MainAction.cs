namespace Galbemex.BusinessServices.Notifications
{
    /// <summary>
    /// Top-level actions; None is the default value, zero, when nothing is chosen.
    /// </summary>
    public enum MainAction
    {
        None, Install, Uninstall, Status
    }
}
