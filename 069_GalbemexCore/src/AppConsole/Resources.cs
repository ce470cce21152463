namespace Galbemex.Core.AppConsole
{
    /// <summary>
    /// Strings of the AppConsole classes, read from Resources.resx: their String2 and String3 are
    /// plain texts, where Galbemex.Core's are formats (ApplicationMonitor); the others are shared.
    /// </summary>
    internal static class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceManager =
            new global::System.Resources.ResourceManager("Galbemex.Core.Resources", typeof(Resources).Assembly);

        internal static string String1 { get { return Galbemex.Core.Resources.String1; } }
        internal static string String2 { get { return resourceManager.GetString("AppConsoleString2"); } }
        internal static string String3 { get { return resourceManager.GetString("AppConsoleString3"); } }
        internal static string String4 { get { return Galbemex.Core.Resources.String4; } }
    }
}
