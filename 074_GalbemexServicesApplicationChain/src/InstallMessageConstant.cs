namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// The kinds of Windows Installer progress record, as field 1 of the record gives them.
    /// </summary>
    public enum InstallMessageConstant
    {
        Initialize = 0,
        ActionInfo = 1,
        Progress = 2,
        ProgressAddition = 3
    }
}
