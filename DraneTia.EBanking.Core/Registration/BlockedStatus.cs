namespace DraneTia.EBanking.Core.Registration
{
    /// <summary>
    /// Whether a registration may use the e-banking services.
    /// </summary>
    public enum BlockedStatus
    {
        NotBlocked,
        Blocked
    }
}
