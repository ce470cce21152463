namespace InstallerInterfaces
{
    /// <summary>
    /// The named settings an install or uninstall run reads and writes (INSTALLDIR, OPGID, ...).
    /// </summary>
    public interface IProperties
    {
        void SetProperty(string name, string value);
        string GetProperty(string name);
        string GetOldProperty(string name);
    }
}
