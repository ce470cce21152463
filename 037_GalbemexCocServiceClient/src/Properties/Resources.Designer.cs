namespace Galbemex.CocService.Client.Properties
{
    /// <summary>
    /// Strongly typed access to the texts in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Galbemex.CocService.Client.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string ExceptionSecretKeyInvalid
        {
            get { return ResourceManager.GetString("ExceptionSecretKeyInvalid", Culture); }
        }

        internal static string NoAccess
        {
            get { return ResourceManager.GetString("NoAccess", Culture); }
        }
    }
}
