using Galbemex.Core.IO;

namespace Galbemex.Core.Globalization
{
    /// <summary>
    /// Implementation of resource locator that uses file system
    /// </summary>
    class ResourceLocator : IResourceLocator
    {

        ///<inheritdoc />
        public string GetResourceFilePath(string fileName)
        {
            // get file from default language
            string langCode = GlobalizationConfig.GetInstance().DefaultLangauge;
            string cultureCode = GlobalizationConfig.GetInstance().DefaultCulture;
            string domainName = GlobalizationConfig.GetInstance().DomainName;
            return GetResourceFilePath(langCode, cultureCode, domainName, fileName);
        }

        ///<inheritdoc />
        public string GetResourceFilePath(string langCode, string cultureCode, string domainName, string fileName)
        {
            // A null domain is not caught here and is joined into the names as an empty string.
            if (domainName != "")
            {
                domainName = "_" + domainName;
            }

            FileLocator loc = new FileLocator(GlobalizationConfig.GetInstance().ResourceRootString);

            // first look for latest version of particular file
            string resourceFileName = langCode + "-" + cultureCode + domainName + "." + fileName;
            // The first match in this fallback chain wins; no layering is done for resource files.
            string retVal = loc.FindFile(resourceFileName);
            if (retVal == null)
            {
                // then use the version with no specified culture
                resourceFileName = langCode + domainName + "." + fileName;
                retVal = loc.FindFile(resourceFileName);
                if (retVal == null)
                {
                    // then use the version with no specified language
                    resourceFileName = domainName + "." + fileName;
                    retVal = loc.FindFile(resourceFileName);
                    if (retVal == null)
                    {
                        // then use the version with no domain name
                        resourceFileName = langCode + "." + fileName;
                        retVal = loc.FindFile(resourceFileName);
                        if (retVal == null)
                        {
                            // then use the version that is base of all resources
                            resourceFileName = fileName;
                            retVal = loc.FindFile(resourceFileName);
                        }
                    }
                }
            }

            return retVal;
        }
    }
}
