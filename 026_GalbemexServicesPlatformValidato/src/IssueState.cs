namespace Galbemex.Services.PlatformValidator.Core
{
    /// <summary>
    /// The result of an issue's detection or repair. SupportsExtra is a flag a plugin may add to the state it returns.
    /// </summary>
    public enum IssueState
    {
        NotChecked = 0,
        Success = 1,
        Failed = 2,
        Repaired = 3,
        NotDetected = 4,
        NotRelevant = 5,
        Unresolved = 6,
        KeepPreviousState = 7,
        SupportsExtra = 0x100
    }
}
