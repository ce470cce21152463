// Stand-in for the CalmeRo update server's data: the applications, components, releases and
// release groups read from catalog.xml in the data folder, with package files in its "files" folder.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;

namespace CalmeRoServer
{
    public class Catalog
    {
        public applicationType[] Applications;
        public long[][] ApplicationComponents;
        public applicationComponent[] Components;
        public releaseGroup[] Groups;

        /// <summary>
        /// Reads catalog.xml; a release's url is its file name below "files", its fullUrl that name at filesUrl.
        /// </summary>
        public static Catalog Load(string dataFolder, string filesUrl)
        {
            XElement root = XDocument.Load(Path.Combine(dataFolder, "catalog.xml")).Root;
            var applications = root.Elements("Application").ToArray();
            return new Catalog
            {
                Applications = applications.Select(a => new applicationType { id = (long)a.Attribute("id"), name = (string)a.Attribute("name") }).ToArray(),
                ApplicationComponents = applications.Select(a => a.Elements("ComponentId").Select(c => (long)c).ToArray()).ToArray(),
                Components = root.Elements("Component").Select(c => new applicationComponent
                {
                    id = (long)c.Attribute("id"),
                    name = (string)c.Attribute("name"),
                    upgradeCode = (string)c.Attribute("upgradeCode"),
                    installType = (installTYPE)Enum.Parse(typeof(installTYPE), (string)c.Attribute("installType")),
                    componentImportance = c.Attribute("importance") == null ? componentIMPORTANCE.OPTIONAL : (componentIMPORTANCE)Enum.Parse(typeof(componentIMPORTANCE), (string)c.Attribute("importance")),
                    componentImportanceSpecified = c.Attribute("importance") != null,
                    appCompReleases = c.Elements("Release").Select(r => new applicationComponentRelease
                    {
                        id = (long)r.Attribute("id"),
                        name = (string)r.Attribute("name"),
                        ver = (string)r.Attribute("ver"),
                        productId = (string)r.Attribute("productId"),
                        releaseDate = DateTime.Parse((string)r.Attribute("date"), CultureInfo.InvariantCulture),
                        url = (string)r.Attribute("file"),
                        fullUrl = filesUrl + (string)r.Attribute("file"),
                        packageSize = FileSize(dataFolder, (string)r.Attribute("file")),
                        description = (string)r.Attribute("description"),
                        releaseType = (releaseTYPE)Enum.Parse(typeof(releaseTYPE), (string)r.Attribute("type") ?? "REGULAR")
                    }).ToArray()
                }).ToArray(),
                Groups = root.Elements("Group").Select(g => new releaseGroup { staticId = (long)g.Attribute("id"), name = (string)g.Attribute("name"), type = (string)g.Attribute("type") }).ToArray()
            };
        }

        public static long FileSize(string dataFolder, string file)
        {
            var info = new FileInfo(Path.Combine(dataFolder, "files", file));
            return info.Exists ? info.Length : -1;
        }
    }
}
