/*
 * Resolves a resource file name to the key of an embedded resource in the assemblies listed in the
 * configured resource root. It tries candidate names from most to least specific: language-culture
 * plus domain, language plus domain, domain, language, then the bare name. The first candidate
 * that any resource manager can supply wins. ReadFile tries each manager in order, also trying a
 * lower-cased key, and returns the matched key with the "resources/" prefix rather than any file
 * contents. The manager list is fetched from the shared AssemblyEmbeddedResources singleton on the
 * first lookup.
 */
using System;
using System.Resources;
using System.Collections.Generic;
namespace Galbemex.Core.Globalization
{
   /// <summary>
   /// Locator that retrives file paths from emmbedded resources in the applicaiton assemblies
   /// </summary>
   class AssemblyEmbeddedResourceLocator : IResourceLocator
    {
        /// <summary>
        /// The directory containing the resoruce files
        /// </summary>
        private const string resourceDir = "resources/";

        /// <summary>
        /// Filled on the first four-argument lookup; ReadFile iterates it, so it must be set before
        /// ReadFile runs.
        /// </summary>
        private List<System.Resources.ResourceManager> m_assemlyResources;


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
            // A null domain is left as is, and concatenating null then acts like an empty string,
            // so both give candidates with no domain part.
            if (domainName != null && domainName != "")
            {
                domainName = "_" + domainName;
            }

            if (m_assemlyResources == null)
            {
                m_assemlyResources = AssemblyEmbeddedResources.Instance.AssemblyResources;
            }
            

            // Example: sv, se, galbemex and logo.png give sv-se_galbemex.logo.png, then
            // sv_galbemex.logo.png, _galbemex.logo.png, sv.logo.png and finally logo.png.
            string resourceFileName = langCode + "-" + cultureCode + domainName + "." + fileName;
            
            string foundFile = ReadFile(resourceFileName);
            if (foundFile == null)
            {
                resourceFileName = langCode + domainName + "." + fileName;
                foundFile = ReadFile(resourceFileName);
                if (foundFile == null)
                {
                    resourceFileName = domainName + "." + fileName;
                    foundFile = ReadFile(resourceFileName);
                    if (foundFile == null)
                    {
                        resourceFileName = langCode + "." + fileName;
                        foundFile = ReadFile(resourceFileName);
                        if (foundFile == null)
                        {
                            resourceFileName = fileName;
                            foundFile = ReadFile(resourceFileName);
                        }
                    }
                }
            }

            // Null when no candidate is found in any manager.
            return foundFile;
        }

        /// <summary>
        /// Check in all resource managers for the file
        /// </summary>
        /// <param name="resourceFileName"></param>
        /// <returns></returns>
        private string ReadFile(string resourceFileName)
        {
            resourceFileName = resourceDir + resourceFileName;

            System.IO.UnmanagedMemoryStream resourceStream;
            foreach (System.Resources.ResourceManager RM in m_assemlyResources)
            {
                try
                {
                    resourceStream = RM.GetStream(resourceFileName);
                    // it is possible that the requested resource is stored in  lower case
                    if (resourceStream == null)
                    {
                        // When the exact key finds nothing, the lower-cased key is tried, and a
                        // hit returns the lower-cased name so the caller gets the key that
                        // actually exists.
                        resourceStream = RM.GetStream(resourceFileName.ToLower());
                        if (resourceStream != null)
                        {
                            return resourceFileName.ToLower();
                        }
                    } 
                    
                }
                catch (System.InvalidOperationException)
                {
                     // GetStream throws InvalidOperationException when the named resource is not a
                     // stream, and that manager is then skipped.
                     continue; 
                }
                if (resourceStream != null)
                {
                    return resourceFileName;
                }
            }

            return null;
        }
    }
}
