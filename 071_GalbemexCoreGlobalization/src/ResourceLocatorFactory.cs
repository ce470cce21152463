/*
 * Chooses the resource locator from the configured storage type: embedded-assembly lookup for
 * Assembly, InstanceLoader and Db, and file-system lookup for Folder.
 */
namespace Galbemex.Core.Globalization
{ 
    /// <summary>
    /// Resource locator factory, create instances of resource locators
    /// </summary>
    class ResourceLocatorFactory
    {
 

        public static IResourceLocator GetResourceLocator()
        {
            // Stays null only for a ResourceType value outside the four declared members.
            IResourceLocator retLoc  = null;
            switch(GlobalizationConfig.GetInstance().ResourceType)
            {
                case ResourceStorageType.Assembly:
                case ResourceStorageType.InstanceLoader:
                case ResourceStorageType.Db:
                    retLoc = new AssemblyEmbeddedResourceLocator();
                    break;
                case ResourceStorageType.Folder:
                    retLoc = new ResourceLocator();
                    break;
            }
            
            return retLoc;
        }
    }
}
