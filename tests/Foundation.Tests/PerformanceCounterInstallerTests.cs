/*
 * Calls the installer program's private static InstallPerformanceCounters twice through
 * reflection, then checks that the "DraneTia Backoffice Server" category and its BOSMessagesTotal
 * counter exist.
 */
using System.Diagnostics;
using System.Reflection;
using Xunit;

public class PerformanceCounterInstallerTests
{
    [Fact]
    public void CreatesTheBackofficeServerCategory()
    {
        var program = typeof(AVWin.PerformanceCounterInstaller.Program);
        // GetMethod returns null if no non-public static method has that name, and Invoke would
        // then throw a NullReferenceException.
        var install = program.GetMethod("InstallPerformanceCounters", BindingFlags.NonPublic | BindingFlags.Static);
        // The first argument is null because the method is static; the second is null because it
        // takes no arguments.
        install.Invoke(null, null);
        install.Invoke(null, null); // a second run replaces the category
        Assert.True(PerformanceCounterCategory.Exists("DraneTia Backoffice Server"));
        Assert.True(PerformanceCounterCategory.CounterExists("BOSMessagesTotal", "DraneTia Backoffice Server"));
    }
}
