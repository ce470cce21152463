namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// A package that installs through Windows Installer and can have its msi cached again.
    /// </summary>
    public interface IMsiConfigurationPackage
    {
        bool RecacheMsi { get; set; }
    }
}
