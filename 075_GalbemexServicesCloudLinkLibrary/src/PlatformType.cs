namespace Galbemex.Services.CloudLink.Library.Installer
{
    public sealed class PlatformType
    {
        /// <summary>
        /// This is the only instance, since the constructor is private.
        /// </summary>
        public static readonly PlatformType Von = new PlatformType(1, "Galbemex Online");

        private readonly string name;
        private readonly int value;

        private PlatformType(int value, string name)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Returns only the display name, for example "Galbemex Online" for Von.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
