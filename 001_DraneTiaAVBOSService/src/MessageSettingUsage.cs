namespace DraneTia.AVBOSService
{
    /// <summary>
    /// Whether a BackOffice server process takes the user (or admin) from the incoming message.
    /// Read case-insensitively from the config and passed on in lower case on the command line.
    /// </summary>
    public enum MessageSettingUsage
    {
        Never,
        Optional,
        Always
    }
}
