/*
 * Reads four named strings from the embedded resource Galbemex.Core.Resources in this assembly.
 */
namespace Galbemex.Core
{
    /// <summary>Strings of Galbemex.Core, read from Resources.resx.</summary>
    internal static class Resources
    {
        /// <summary>
        /// The strings are looked up again on every get, in the current UI culture, and a missing
        /// key gives null.
        /// </summary>
        private static readonly global::System.Resources.ResourceManager resourceManager =
            new global::System.Resources.ResourceManager("Galbemex.Core.Resources", typeof(Resources).Assembly);

        internal static string String1 { get { return resourceManager.GetString("String1"); } }
        internal static string String2 { get { return resourceManager.GetString("String2"); } }
        internal static string String3 { get { return resourceManager.GetString("String3"); } }
        internal static string String4 { get { return resourceManager.GetString("String4"); } }
    }
}
