namespace DraneTia.EBanking.Core.Registration
{
    /// <summary>
    /// The contact person's sex, used for the salutation.
    /// </summary>
    public enum Sex
    {
        Unknown,
        Male,
        Female
    }
}
