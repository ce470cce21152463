/*
 * Lists installation modes in three groups, general, MSI and plug-in, with implicit values from
 * OnlyDownload at 0 to Revision at 10.
 */
namespace Galbemex.Services.CalmeRo.Lib
{
    public enum InstallationMode
    {
        OnlyDownload,
        FirstInstall,
        MajorUpdate,
        MinorUpdate,
        // MSI installs
        ToInstall,
        ToReinstall,
        ToUpgrade,
        // plug-in installs
        New,
        Major,
        Minor,
        Revision
    }
}
